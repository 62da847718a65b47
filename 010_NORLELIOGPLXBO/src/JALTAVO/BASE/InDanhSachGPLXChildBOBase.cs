/*
 * Static pass-through layer for InDanhSachGPLXChildEntity records, shaped like the other wrappers
 * in this layer: every method creates its own InDanhSachGPLXChildDAL, held as
 * InDanhSachGPLXChildDALBase, forwards the argument and returns the data layer's answer. Because
 * no instance outlives a call, there is no state to keep in step and no required call order.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
namespace NORLELIO.GPLX.BO.JALTAVO.BASE
{
    public class InDanhSachGPLXChildBOBase
    {
        /// <summary>
        /// The bool results of insert, update and delete are passed through untouched, so their
        /// meaning is whatever the data layer assigns.
        /// </summary>
        public static bool InsertRecord(InDanhSachGPLXChildEntity obj)
        {
            try
            {
                InDanhSachGPLXChildDALBase indanhsachgplxchilddalbase = new InDanhSachGPLXChildDAL();
                return indanhsachgplxchilddalbase.InsertRecord(obj);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
        public static bool UpdateRecord(InDanhSachGPLXChildEntity obj)
        {
            try
            {
                InDanhSachGPLXChildDALBase indanhsachgplxchilddalbase = new InDanhSachGPLXChildDAL();
                return indanhsachgplxchilddalbase.UpdateRecord(obj);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
        public static bool DeleteRecord(InDanhSachGPLXChildEntity obj)
        {
            try
            {
                InDanhSachGPLXChildDALBase indanhsachgplxchilddalbase = new InDanhSachGPLXChildDAL();
                return indanhsachgplxchilddalbase.DeleteRecord(obj);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
        /// <summary>
        /// Takes the entity as the lookup argument and returns the data layer's entity without
        /// checking it.
        /// </summary>
        public static InDanhSachGPLXChildEntity SelectById(InDanhSachGPLXChildEntity obj)
        {
            try
            {
                InDanhSachGPLXChildDALBase indanhsachgplxchilddalbase = new InDanhSachGPLXChildDAL();
                return indanhsachgplxchilddalbase.SelectById(obj);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
        /// <summary>
        /// A new data-layer instance is built on each call, so repeated calls each go to the data
        /// layer afresh.
        /// </summary>
        public static IList<InDanhSachGPLXChildEntity> SelectAll()
        {
            try
            {
                InDanhSachGPLXChildDALBase indanhsachgplxchilddalbase = new InDanhSachGPLXChildDAL();
                return indanhsachgplxchilddalbase.SelectAll();
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
    }
}
