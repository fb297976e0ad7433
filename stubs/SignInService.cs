// Stand-in for the ERP's sign-in server: no password check and no sign-in server; it looks the user up in the
// Users table of StubStore and hands back the user's rights and the functions that rights control.
using System;
using System.Data;
using System.Linq;
using Brisalin.LANLEVO.PRD.Client.CommonModule;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    /// <summary>登录服务</summary>
    public class SignInService : ISignInService
    {
        public UserEntity SignIn(string userCode)
        {
            lock (StubStore.SyncRoot)
            {
                DataRow user = StubStore.Table("Users").Select(string.Format("UserCode = '{0}' AND ValueFlag = 1", (userCode ?? "").Replace("'", "''"))).FirstOrDefault();
                if (user == null) return null;
                return new UserEntity
                {
                    UserID = Convert.ToInt32(user["UserID"]),
                    UserCode = Convert.ToString(user["UserCode"]),
                    UserName = Convert.ToString(user["UserName"]),
                    AccountID = Convert.ToInt32(user["AccountID"]),
                    UserRightData = StubStore.Select("UserRights", "UserID = " + user["UserID"]),
                    FunctionData = StubStore.Table("Functions").Copy()
                };
            }
        }
    }
}
