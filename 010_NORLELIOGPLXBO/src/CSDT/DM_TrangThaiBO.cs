/*
 * Adds to DM_TrangThaiBOBase a static lookup that lists processing statuses by asking a new
 * DM_TrangThaiDAL, rethrowing any data-layer exception unchanged.
 */
using System;
using System.Collections;
using NORLELIO.GPLX.BO.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using System.Collections.Generic;

namespace NORLELIO.GPLX.BO.CSDT
{
    /// <summary>
    /// Summary description for DM_TrangThaiBO
    /// </summary>
    public class DM_TrangThaiBO:DM_TrangThaiBOBase
    {
        //Nạp danh sách Trạng thái xử lý
        public static IList<DM_TrangThaiEntity> SearchTTXuLy()
        {
            // Each call makes its own DAL object, so nothing is shared between calls.
            DM_TrangThaiDAL _key = new DM_TrangThaiDAL();
            try
            {
                return _key.SearchTTXuLy();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DM_TrangThaiBO()
        {

        }
    }
}
