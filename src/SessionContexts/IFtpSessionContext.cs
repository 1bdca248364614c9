/*
 * Declares what other code can read from an FTP session and what it can ask the session to do. It
 * exposes the session depth, the server context, user data and the client endpoint. It also gives
 * the client version, the home and current directories, and the site, the user and the user store.
 * Callers can get the active data channel and resolve a path, with a strict flag. The interface
 * adds the session, object-provider and plugin-provider contracts. It also has calls that report
 * failed transfers and uploads, and calls that log warnings, errors, failures and operation or
 * path errors. Each of these takes a message or path together with an exception.
 */
using System.Net;
using EnterpriseDT.Net.FtpServer.Core;
using EnterpriseDT.Net.FtpServer.FileSystem;
using JnC3Rhm6bytsK7PuYwm;
using Q1KTjyr41wlPOkqI7P;
using S38fvcHqZw7LRl5tKuZ;
using V0UZ1Pbrb1AdEIwoCmI;
using cCLo1BHpHtVsOYwrqtX;
using cpZPdqPEGvoodWlBmWj;
using frcrXsbTi1iI8Ygv67R;
using sIK9XybDpwtJxKYkNWo;
using uhEc5rRKYXc1S7DbMqD;
using wVCvFVEMVcYCOE8NZl;
using y8p4vnH3mkdOaf1oPmJ;

namespace SessionContexts
{
	internal interface IFtpSessionContext : ISession, IObjectProvider, IPlugInProvider
    {
		int SessionDepth();
        ServerContextInfo ServerContext();
        object UserData();
        IPEndPoint ClientEndPoint();
        DirectoryPath HomeDirectory
		{
			get;
		}
        string ClientVersion();
        string CurrentDirectory();
        Site Site
		{
			get;
		}
        AccountUser User
		{
			get;
		}
        UserRepository UserManager
		{
			get;
		}
        ChannelHandle ActiveDataChannel();
        DirectoryPath ResolvePath(string path, bool strict);

        void ReportTransferFailure(string path, long bytes, System.Exception exception);
        void ReportUploadFailure(string path, long bytes, System.Exception exception);
        void LogWarning(string message, System.Exception exception);
        void LogError(string message, System.Exception exception);
        void LogFailure(string message, System.Exception exception);
        void LogOperationError(string operation, string path, System.Exception exception);
        void LogPathError(string message, string path, System.Exception exception);
    }
}
