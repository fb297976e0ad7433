// Stand-in for the ERP's common service (generic requests, data dictionary, template files): computes each
// answer from the tables of StubStore and the files in stubs/templates.
using System;
using System.Data;
using System.IO;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    /// <summary>公共服务</summary>
    public partial class CommonModuleService : ICommonModuleService
    {
        /// <summary>
        /// 某类型的数据字典（DictionaryID、DictionaryCode、DictionaryName，及显示用的 DictionaryValue = DictionaryName）。
        /// DictionaryID 以文字返回：F_HR_1102 载入记录时以文字选中它，保存时再转为整数。
        /// </summary>
        public DataTable GetDataDictionaryByType(string type)
        {
            lock (StubStore.SyncRoot)
            {
                DataTable dictionary = StubStore.Table("DataDictionary");
                DataTable result = dictionary.Clone();
                result.TableName = type;
                result.Columns["DictionaryID"].DataType = typeof(string);
                foreach (DataRow row in dictionary.Select(string.Format("DictionaryType = '{0}' AND ValueFlag = 1", type.Replace("'", "''")), "DisplayNo"))
                {
                    result.ImportRow(row);
                }
                result.Columns.Add("DictionaryValue", typeof(string), "DictionaryName");
                return result;
            }
        }

        /// <summary>模板文件：stubs/templates 中同名的文件；没有时 FileName 为空</summary>
        public TempletFileEntity GetTempletFileContentByUrl(string url)
        {
            string path = Path.Combine(StubStore.BaseDirectory, "templates", Path.GetFileName(url));
            return File.Exists(path)
                ? new TempletFileEntity { FileName = Path.GetFileName(path), FileContent = File.ReadAllBytes(path) }
                : new TempletFileEntity();
        }
    }
}
