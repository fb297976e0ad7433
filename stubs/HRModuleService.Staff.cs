// Stand-in for the ERP's HR service, staff files (员工档案): adds, edits, stops and imports staff members and keeps their photos and thumbnails.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.WCF.DataModels;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    public partial class HRModuleService
    {
        /// <summary>缩略图的宽度（高度按原图比例）</summary>
        private const int ThumbnailWidth = 100;

        /// <summary>停用员工：仍有有效的员工履历时为 -4</summary>
        public HRResultEntity SetValueFlag(int staffID)
        {
            lock (StubStore.SyncRoot)
            {
                DataRow staff = FindStaff(staffID);
                if (staff == null) return new HRResultEntity { OperateStatus = 0 };
                bool inUse = StubStore.Table("StaffRecord").Rows.Cast<DataRow>()
                    .Any(r => Convert.ToInt32(r["StaffID"]) == staffID && Convert.ToInt32(r["ValueFlag"]) == (int)Constant.ValueFlag.Valid);
                if (inUse) return new HRResultEntity { OperateStatus = -4, HRStaffID = staffID };
                staff["ValueFlag"] = 0;
                Touch(staff);
                StubStore.Save();
                return new HRResultEntity { OperateStatus = staffID, HRStaffID = staffID };
            }
        }

        /// <summary>员工编码是否已使用（去掉首尾空格后比较，停用的员工也算）</summary>
        public DataSet IsExistsStaffCode(string staffCode)
        {
            lock (StubStore.SyncRoot)
            {
                string code = (staffCode ?? string.Empty).Trim();
                return SystemModuleService.Wrap(Rows("Staff", r => Convert.ToString(r["StaffCode"]) == code));
            }
        }

        /// <summary>新建员工及其照片（服务端生成缩略图）；编码已使用时为 -1</summary>
        public HRResultEntity AddStaffInfo(StaffEntity staff, List<StaffPhotoEntity> photos)
        {
            lock (StubStore.SyncRoot)
            {
                if (IsExistsStaffCode(staff.StaffCode).Tables[0].Rows.Count > 0) return new HRResultEntity { OperateStatus = -1 };
                DataTable table = StubStore.Table("Staff");
                DataRow row = table.NewRow();
                row["StaffID"] = StubStore.NextId("Staff");
                row["StaffStatus"] = staff.StaffStatus;
                row["ValueFlag"] = staff.ValueFlag ? 1 : 0;
                row["AccountID"] = SessionUser().AccountID;
                row["CreateTime"] = DateTime.Now;
                row["CreateUserID"] = SessionUser().UserID;
                WriteStaff(row, staff);
                Touch(row);
                table.Rows.Add(row);
                int staffID = Convert.ToInt32(row["StaffID"]);
                SavePhotos(staffID, photos);
                StubStore.Save();
                return new HRResultEntity { OperateStatus = staffID, HRStaffID = staffID };
            }
        }

        /// <summary>
        /// 编辑员工基本资料并替换其照片；员工行在读取后被改过时为 -3。
        /// 员工状态与有效标识由入职、转正、离职与停用维护，编辑时不改。
        /// </summary>
        public HRResultEntity EditStaffInfo(StaffEntity staff, List<StaffPhotoEntity> photos)
        {
            lock (StubStore.SyncRoot)
            {
                DataRow row = FindStaff(staff.StaffID);
                if (row == null || Convert.ToDateTime(row["OPTimeStamp"]) != staff.OPTimeStamp)
                {
                    return new HRResultEntity { OperateStatus = -3, HRStaffID = staff.StaffID };
                }
                if (StubStore.Table("Staff").Rows.Cast<DataRow>()
                    .Any(r => r != row && Convert.ToString(r["StaffCode"]) == (staff.StaffCode ?? string.Empty).Trim()))
                {
                    return new HRResultEntity { OperateStatus = -1, HRStaffID = staff.StaffID };
                }
                WriteStaff(row, staff);
                Touch(row);
                SavePhotos(staff.StaffID, photos);
                StubStore.Save();
                return new HRResultEntity { OperateStatus = staff.StaffID, HRStaffID = staff.StaffID };
            }
        }

        /// <summary>一名员工的资料（含状态、部门等名称）；没有时为空表</summary>
        public DataSet GetRowData(int staffID)
        {
            lock (StubStore.SyncRoot)
            {
                DataTable result = StaffView();
                foreach (DataRow row in result.Rows.Cast<DataRow>().Where(r => Convert.ToInt32(r["StaffID"]) != staffID).ToList())
                {
                    result.Rows.Remove(row);
                }
                result.AcceptChanges();
                return SystemModuleService.Wrap(result);
            }
        }

        /// <summary>员工的有效照片，列的顺序同照片表（StaffPhotoID、StaffID、Thumbnail、Photo …）</summary>
        public DataSet GetImageByStaffId(int staffID)
        {
            lock (StubStore.SyncRoot)
            {
                DataTable result = StubStore.Table("StaffPhoto").Clone();
                foreach (DataRow row in PhotosOf(staffID))
                {
                    result.ImportRow(row);
                }
                return SystemModuleService.Wrap(result);
            }
        }

        /// <summary>
        /// 从 Excel 导入员工：各列已由客户端换成编码与ID，另有 StaffStatus 列。全部导入或全不导入；
        /// 成功时 Result 为以「,」连接的新员工ID。
        /// </summary>
        public ServiceResultEntity ImportStaffInfo(DataTable staffInfo)
        {
            lock (StubStore.SyncRoot)
            {
                if (staffInfo == null || staffInfo.Rows.Count == 0)
                {
                    return new ServiceResultEntity { Status = Constant.ServiceResultStatus.Failure, Message = "没有要导入的员工。" };
                }
                foreach (DataRow row in staffInfo.Rows)
                {
                    string code = Convert.ToString(row["员工编码"]).Trim();
                    if (IsExistsStaffCode(code).Tables[0].Rows.Count > 0)
                    {
                        return new ServiceResultEntity { Status = Constant.ServiceResultStatus.Failure, Message = "员工编码【" + code + "】已存在。" };
                    }
                }
                DataTable table = StubStore.Table("Staff");
                List<int> staffIDs = new List<int>();
                foreach (DataRow source in staffInfo.Rows)
                {
                    DataRow row = table.NewRow();
                    int staffID = StubStore.NextId("Staff");
                    row["StaffID"] = staffID;
                    row["StaffCode"] = Convert.ToString(source["员工编码"]).Trim();
                    row["StaffName"] = Convert.ToString(source["员工姓名"]).Trim();
                    row["IDCardNo"] = source["身份证号码"];
                    row["Birthday"] = source["生日"];
                    row["Gender"] = source["性别"];
                    row["MaritalStatus"] = source["婚姻状况"];
                    row["HomeTown"] = source["籍贯"];
                    row["PolicitalStatus"] = source["政治面貌"];
                    row["National"] = source["民族"];
                    row["Educational"] = source["学历"];
                    row["Graduated"] = source["毕业学校"];
                    row["SpecialField"] = source["专业"];
                    row["Telephone"] = source["联系电话"];
                    row["Height"] = source["身高(CM)"];
                    row["BloodGroup"] = source["血型"];
                    row["Weight"] = source["体重(KG)"];
                    row["Address"] = source["家庭住址"];
                    row["LaidOff"] = Convert.ToString(source["下岗职工"]) == "1";
                    row["Disability"] = Convert.ToString(source["残疾职工"]) == "1";
                    row["JoinPartyDate"] = source["入党日期"];
                    row["Email"] = source["电子邮箱"];
                    row["OpeningBank"] = source["开户行"];
                    row["AccountNo"] = source["开户账号"];
                    row["Remarks"] = source["备注"];
                    row["OrganizationID"] = source["部门(全称)"];
                    row["Jobs"] = source["工种"];
                    row["Post"] = source["职务"];
                    row["StaffStatus"] = source["StaffStatus"];
                    row["ValueFlag"] = (int)Constant.ValueFlag.Valid;
                    row["AccountID"] = SessionUser().AccountID;
                    row["CreateTime"] = DateTime.Now;
                    row["CreateUserID"] = SessionUser().UserID;
                    Touch(row);
                    table.Rows.Add(row);
                    staffIDs.Add(staffID);
                }
                StubStore.Save();
                return new ServiceResultEntity { Status = Constant.ServiceResultStatus.Success, Result = string.Join(",", staffIDs) };
            }
        }

        /// <summary>调用的用户（进程内的会话即登录的用户）</summary>
        internal static UserEntity SessionUser()
        {
            return LogInUserInfo.CurrentUser?.CurrentUserEntity ?? new UserEntity();
        }

        internal static DataRow FindStaff(int staffID)
        {
            return StubStore.Table("Staff").Rows.Cast<DataRow>().FirstOrDefault(r => Convert.ToInt32(r["StaffID"]) == staffID);
        }

        /// <summary>新建与编辑共有的基本资料</summary>
        private static void WriteStaff(DataRow row, StaffEntity staff)
        {
            row["StaffCode"] = (staff.StaffCode ?? string.Empty).Trim();
            row["StaffName"] = staff.StaffName;
            row["IDCardNo"] = staff.IDCardNo;
            row["Birthday"] = (object)staff.Birthday ?? DBNull.Value;
            row["Gender"] = staff.Gender;
            row["MaritalStatus"] = staff.MaritalStatus;
            row["HomeTown"] = staff.HomeTown;
            row["PolicitalStatus"] = staff.PolicitalStatus;
            row["National"] = staff.National;
            row["Educational"] = staff.Educational;
            row["Graduated"] = staff.Graduated;
            row["SpecialField"] = staff.SpecialField;
            row["Telephone"] = staff.Telephone;
            row["Height"] = staff.Height;
            row["BloodGroup"] = staff.BloodGroup;
            row["Weight"] = staff.Weight;
            row["Address"] = staff.Address;
            row["LaidOff"] = staff.LaidOff;
            row["Disability"] = staff.Disability;
            row["JoinPartyDate"] = (object)staff.JoinPartyDate ?? DBNull.Value;
            row["Email"] = staff.Email;
            row["OpeningBank"] = staff.OpeningBank;
            row["AccountNo"] = staff.AccountNo;
            row["Remarks"] = staff.Remarks;
            row["OrganizationID"] = staff.OrganizationID;
            row["Post"] = staff.Post;
            row["Jobs"] = staff.Jobs;
        }

        private static IEnumerable<DataRow> PhotosOf(int staffID)
        {
            return StubStore.Table("StaffPhoto").Rows.Cast<DataRow>()
                .Where(r => Convert.ToInt32(r["StaffID"]) == staffID && Convert.ToInt32(r["ValueFlag"]) == (int)Constant.ValueFlag.Valid)
                .OrderBy(r => Convert.ToInt32(r["StaffPhotoID"]))
                .ToList();
        }

        /// <summary>员工的照片换成送来的照片（每张生成缩略图）</summary>
        private static void SavePhotos(int staffID, List<StaffPhotoEntity> photos)
        {
            if (photos == null || photos.Count == 0) return;
            DataTable table = StubStore.Table("StaffPhoto");
            foreach (DataRow old in PhotosOf(staffID))
            {
                old["ValueFlag"] = 0;
                Touch(old);
            }
            foreach (StaffPhotoEntity photo in photos.Where(p => p.Photo != null && p.Photo.Length > 0))
            {
                DataRow row = table.NewRow();
                row["StaffPhotoID"] = StubStore.NextId("StaffPhoto");
                row["StaffID"] = staffID;
                row["Thumbnail"] = Thumbnail(photo.Photo);
                row["Photo"] = photo.Photo;
                row["AccountID"] = SessionUser().AccountID;
                row["ValueFlag"] = (int)Constant.ValueFlag.Valid;
                row["CreateTime"] = DateTime.Now;
                row["CreateUserID"] = SessionUser().UserID;
                Touch(row);
                table.Rows.Add(row);
            }
        }

        /// <summary>缩略图：宽 ThumbnailWidth，高按原图比例，JPEG</summary>
        private static byte[] Thumbnail(byte[] photo)
        {
            using (MemoryStream source = new MemoryStream(photo))
            using (Image image = Image.FromStream(source))
            {
                int height = Math.Max(1, (int)Math.Round((double)image.Height * ThumbnailWidth / image.Width));
                using (Bitmap thumbnail = new Bitmap(ThumbnailWidth, height))
                using (MemoryStream result = new MemoryStream())
                {
                    using (Graphics graphics = Graphics.FromImage(thumbnail))
                    {
                        graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                        graphics.DrawImage(image, 0, 0, ThumbnailWidth, height);
                    }
                    thumbnail.Save(result, ImageFormat.Jpeg);
                    return result.ToArray();
                }
            }
        }
    }
}
