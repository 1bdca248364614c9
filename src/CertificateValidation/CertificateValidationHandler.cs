/*
 * Declares a callback that receives the socket, remote endpoint, certificate chain, the
 * certificate issue and the certificate status during certificate checking.
 */
using EnterpriseDT.Mentalis.Security.Certificates;
using IBLScQtVvxNtRfMqWF5;
using bhl2du4R1DrIhryPiEl;
using cCK9fi4mTbX9HS98Xsr;
using q0rgLetlvYiXaDu15CE;

namespace CertificateValidation
{
	internal delegate void CertificateValidationHandler(SocketHandle socket, RemoteEndpoint remote, CertificateChain chain, CertificateIssue e, CertificateStatus certStat);
}
