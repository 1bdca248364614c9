/*
 * Declares a user account as the server sees it. It holds the identity and contact fields, the
 * enabled, expiry and deleted state, and a switch for each protocol: FTP, FTPS, HTTP, HTTPS, SCP,
 * SFTP, SSH terminal, SSH forwarding and JSS. It also holds the authentication settings, such as
 * the password hash and the DSA and RSA public keys. Each storage or transfer-speed quota comes
 * with a method that says whether that quota is enabled. The interface also gives permissions,
 * group names, and access rules worked out for a session context. Password calls, a site check, a
 * password-policy check and a Changed event complete it.
 */
using System;
using EnterpriseDT.Net.Ssh;
using EnterpriseDT.Net.Ssh.Routrek.PKI;
using EnterpriseDT.Net.FtpServer.Core;
using EnterpriseDT.Net.FtpServer.FileSystem;
using JnC3Rhm6bytsK7PuYwm;
using Q1KTjyr41wlPOkqI7P;
using sIK9XybDpwtJxKYkNWo;
using uhEc5rRKYXc1S7DbMqD;
using V0UZ1Pbrb1AdEIwoCmI;
using wVCvFVEMVcYCOE8NZl;

namespace UserAccounts
{
	internal interface IUserAccount
	{
		Guid UserID
		{
			get;
		}
		uint UserFlags();
		string UserName
		{
			get;
		}
		string FullName
		{
			get;
		}
		string Email
		{
			get;
		}
		bool Enabled
		{
			get;
		}
		DateTime ExpiryDate
		{
			get;
		}
		bool FTPEnabled
		{
			get;
		}
		bool FTPSEnabled
		{
			get;
		}
		bool HTTPEnabled
		{
			get;
		}
		bool HTTPSEnabled
		{
			get;
		}
		bool SCPEnabled
		{
			get;
		}
		bool SFTPEnabled
		{
			get;
		}
		bool SSHTerminalEnabled
		{
			get;
		}
		string SSHTerminalShell
		{
			get;
		}
		bool SSHForwardingEnabled
		{
			get;
		}
		bool JSSEnabled
		{
			get;
		}
		bool SharingEnabled
		{
			get;
		}
		bool LoginAllowed();
		string AuthenticationMethod
		{
			get;
		}
		LoginPolicyInfo LoginPolicy();
		SSHAuthenticationType SshAuthenticationType();
		bool PublicKeyAuthEnabled();
		TerminalPolicy SshTerminalPolicy();
		bool PasswordAuthEnabled();
		string PasswordHash
		{
			get;
		}
		bool IsAnonymous();
		bool CanChangePassword();
		bool RequiresSecureTransport();
		SshDsaPublicKey[] SSHPublicKeyDSA
		{
			get;
		}
		SshRsaPublicKey[] SSHPublicKeyRSA
		{
			get;
		}
		bool QuotaEnabled();
		long QuotaStorage
		{
			get;
		}
		bool UploadQuotaEnabled();
		long QuotaSpeedUpload
		{
			get;
		}
		bool DownloadQuotaEnabled();
		long QuotaSpeedDownload
		{
			get;
		}
		bool IsDeleted
		{
			get;
		}
		UserPermissions Permissions
		{
			get;
		}
		string[] Groups
		{
			get;
		}
        AccessRule[] GetAccessRules(SessionContexts.IFtpSessionContext session);
        AccessRule GetAccessRule(SessionContexts.IFtpSessionContext session);
		bool CanAccessSite(Site site);
		string EncryptPassword(string password);
		void SetPassword(string password);
		bool HasPermission(PasswordPolicy policy);

		/// <summary>
		/// Changed uses the standard EventHandler signature, so each handler receives the sender
		/// and an EventArgs.
		/// </summary>
		event EventHandler Changed;
	}
}
