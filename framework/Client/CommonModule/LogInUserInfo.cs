/*
 * Signs a user in and keeps that session for the whole process. SignIn asks the configured
 * ISignInService for the UserEntity, loads the system parameter DataSet once, and stores both in
 * the static CurrentUser. Later code reads rights and functions from CurrentUserEntity and reads
 * parameter tables through GetSystemParameterByName, so SignIn must have succeeded first.
 */
using System;
using System.Data;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.CommonModule
{
    /// <summary>登录用户</summary>
    [Serializable]
    public class UserEntity
    {
        public int AccountID { get; set; }
        public int UserID { get; set; }
        public string UserCode { get; set; }
        public string UserName { get; set; }
        /// <summary>用户拥有的功能（FunctionID）</summary>
        public DataTable UserRightData { get; set; }
        /// <summary>系统功能（FunctionID、FormName、ItemName）</summary>
        public DataTable FunctionData { get; set; }
    }

    /// <summary>登录服务：按用户编码返回用户及其权限，用户不存在时返回 null</summary>
    public interface ISignInService
    {
        UserEntity SignIn(string userCode);
    }

    /// <summary>当前登录信息</summary>
    public class LogInUserInfo
    {
        /// <summary>
        /// System parameter tables loaded at sign-in, looked up by the Constant.SysCacheTable name.
        /// </summary>
        private DataSet _systemData;

        /// <summary>当前登录的用户</summary>
        public static LogInUserInfo CurrentUser { get; private set; }

        public UserEntity CurrentUserEntity { get; private set; }

        /// <summary>
        /// 登录：由配置的登录服务（appSettings 键 SignInService）确认用户，并读取系统参数。
        /// </summary>
        public static LogInUserInfo SignIn(string userCode)
        {
            UserEntity user = ServiceFactory.Create<ISignInService>("SignInService").SignIn(userCode);
            if (user == null)
            {
                // A failed sign-in throws and leaves any earlier CurrentUser in place.
                throw new UnauthorizedAccessException("用户不存在或已停用：" + userCode);
            }
            // CurrentUser is replaced only after both the user and the system data are obtained;
            // if GetSystemData throws, the previous session stays.
            CurrentUser = new LogInUserInfo
            {
                CurrentUserEntity = user,
                _systemData = SystemModuleProxy.Service.GetSystemData()
            };
            return CurrentUser;
        }

        /// <summary>登录时读取的系统参数表</summary>
        public DataTable GetSystemParameterByName(Constant.SysCacheTable table)
        {
            // Returns a copy, so callers may change it without touching the cached table; an
            // unknown table name makes Tables[] return null, and this line then throws a
            // NullReferenceException.
            return _systemData.Tables[table.ToString()].Copy();
        }

        /// <summary>登录时读取的系统参数表，按 sort 排序</summary>
        public DataTable GetSystemParameterByName(Constant.SysCacheTable table, string sort)
        {
            // The sort is set on the cached table's shared DefaultView and stays set there;
            // ToTable returns a new table in that order.
            DataView view = _systemData.Tables[table.ToString()].DefaultView;
            view.Sort = sort;
            return view.ToTable();
        }
    }
}
