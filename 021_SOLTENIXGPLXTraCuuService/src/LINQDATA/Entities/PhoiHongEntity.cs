/*
 * Holds one record of six values as plain get/set properties with no logic, and every field starts
 * as null.
 */
using System;

namespace SOLTENIX.GPLX.TraCuu.Service.LINQDATA.Entities
{
    public class PhoiHongEntity
    {
        private string _SoGPLX;
        private string _SoSeri;
        private string _MaJaltaVo;
        /// <summary>
        /// _NgayIn is a DateTime?, but _ThangIn is a separate string and neither is derived from
        /// the other, so a caller must keep them consistent.
        /// </summary>
        private DateTime? _NgayIn;
        private string _ThangIn;
        private string _GhiChu;

        public string SoGPLX { get { return _SoGPLX; } set { _SoGPLX = value; } }
        public string SoSeri { get { return _SoSeri; } set { _SoSeri = value; } }
        public string MaJaltaVo { get { return _MaJaltaVo; } set { _MaJaltaVo = value; } }
        public DateTime? NgayIn { get { return _NgayIn; } set { _NgayIn = value; } }
        public string ThangIn { get { return _ThangIn; } set { _ThangIn = value; } }
        public string GhiChu { get { return _GhiChu; } set { _GhiChu = value; } }

    }
}
