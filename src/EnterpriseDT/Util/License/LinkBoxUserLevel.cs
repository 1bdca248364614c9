using System;

namespace EnterpriseDT.Util.License
{
    /// <summary>
    /// Type of linkbox user license.
    /// </summary>
    public enum LinkBoxUserLevel
    {
        /// <summary>number of users based on product edition</summary>
        UsersDefault,
        /// <summary>5 users</summary>
        Users5,
        /// <summary>10 users</summary>
        Users10,
        /// <summary>50 users</summary>
        Users50,
        /// <summary>100 users</summary>
        Users100,
        /// <summary>500 users</summary>
        Users500,
        /// <summary>1000 users</summary>
        Users1000,
        /// <summary>unlimited users</summary>
        UsersUnlimited
    };
}
