/*
 * Declares a callback that takes a socket handle, the connection request and an acceptance error
 * value.
 */
using WHKNyu4VGQqOkwBJEe8;
using q0rgLetlvYiXaDu15CE;
using vL2xeBt61LaY4cDbvhn;

namespace ConnectionAcceptance
{
	internal delegate void ConnectionAcceptanceHandler(SocketHandle socket, ConnectionRequest acceptable, AcceptanceError e);
}
