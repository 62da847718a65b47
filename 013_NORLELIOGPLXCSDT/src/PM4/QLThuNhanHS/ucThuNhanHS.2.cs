using System;
using System.Windows.Forms;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.BO.CSDT;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo
{
    public partial class ucThuNhanHSSo : UserControl
    {
        #region[User-define]


        /// <summary>
        /// Returns null for any value Convert.ToInt32 cannot convert. Null itself converts to 0,
        /// not null.
        /// </summary>
        private int? Set2IntNullable(object obj)
        {
            try
            {
                return Convert.ToInt32(obj);
            }
            catch
            {
                return null;
            }
            
        }
        #endregion

    }
}
