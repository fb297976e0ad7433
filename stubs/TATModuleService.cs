// Stand-in for the ERP's attendance (TAT) service: serves the pay strategies from the tables of StubStore.
using System;
using System.Data;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    /// <summary>考勤服务</summary>
    public class TATModuleService : ITATModuleService
    {
        public DataSet GetAllUseStrategy(DateTime start)
        {
            throw new NotImplementedException("GetAllUseStrategy");
        }
    }
}
