/*
 * Exposes HospitalDetail persistence by forwarding each request to the static method of the same
 * purpose on HospitalDetailService in DAL. Callers can add a record for an int result or insert it
 * for a HospitalDetail result, delete by object or by id, modify, and load one record, a typed
 * list, a DataSet, or the output of a named procedure. No argument or result is changed on the way
 * through, and no state is kept between calls. Each catch rethrows with a bare throw, which
 * preserves the original stack trace.
 */
using System.Collections.Generic;
using Models;
using DAL;
using System.Data;

namespace BLL
{
    /// <summary>
    /// With no fields or checks of its own, this class adds nothing to what HospitalDetailService
    /// does; changes in behaviour belong in the data layer.
    /// </summary>
    public static class HospitalDetailManager
    {
        /// <summary>
        /// 添加对象
        /// </summary>
        /// <param name="hospitalDetail"></param>
        /// <returns></returns>
        public static int AddHospitalDetail(HospitalDetail hospitalDetail)
        {
            try
            {
                // The int comes straight from HospitalDetailService.AddHospitalDetail, and its
                // meaning is defined there, not here.
                return HospitalDetailService.AddHospitalDetail(hospitalDetail);
            }
            catch
            {
                // 异常处理
                throw;
            }
        }

        /// <summary>
        /// 插入对象
        /// </summary>
        /// <param name="hospitalDetail"></param>
        /// <returns></returns>
        public static HospitalDetail InsertHospitalDetail(HospitalDetail hospitalDetail)
        {
            try
            {
                // This returns a HospitalDetail object instead of an int, so callers wanting the
                // stored object use this method rather than AddHospitalDetail.
                return HospitalDetailService.InsertHospitalDetail(hospitalDetail);
            }
            catch
            {
                // 异常处理
                throw;
            }
        }

        /// <summary>
        /// 删除对象
        /// </summary>
        /// <param name="hospitalDetail"></param>
        public static void DeleteHospitalDetail(HospitalDetail hospitalDetail)
        {
            try
            {
                // The delete returns nothing, so a caller learns of any failure only from the
                // exception rethrown in the catch.
                HospitalDetailService.DeleteHospitalDetail(hospitalDetail);
            }
            catch
            {
                // 异常处理
                throw;
            }
        }

        /// <summary>
        /// 根据对象ID删除对象
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static int DeleteHospitalDetailById(int id)
        {
            try
            {
                // This deletes by key, with the data layer's int passed back unexamined; callers
                // do not need a loaded HospitalDetail.
                return HospitalDetailService.DeleteHospitalDetailById(id);
            }
            catch
            {
                // 异常处理
                throw;
            }
        }

        /// <summary>
        /// 修改对象
        /// </summary>
        /// <param name="hospitalDetail"></param>
        /// <returns></returns>
        public static int ModifyHospitalDetail(HospitalDetail hospitalDetail)
        {
            try
            {
                // The object is forwarded without a null check, so a null argument reaches
                // HospitalDetailService as null.
                return HospitalDetailService.ModifyHospitalDetail(hospitalDetail);
            }
            catch
            {
                // 异常处理
                throw;
            }
        }

        /// <summary>
        /// 加载所有对象列表
        /// </summary>
        /// <returns></returns>
        public static IList<HospitalDetail> GetAllHospitalDetails()
        {
            try
            {
                // The IList<HospitalDetail> is returned as received; an empty or null result is
                // whatever the data layer produces.
                return HospitalDetailService.GetAllHospitalDetails();
            }
            catch
            {
                // 异常处理
                throw;
            }
        }

        /// <summary>
        /// 根据对象ID加载指定对象
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static HospitalDetail GetHospitalDetailById(int id)
        {
            try
            {
                // A lookup for an id that does not exist is not treated specially here.
                return HospitalDetailService.GetHospitalDetailById(id);
            }
            catch
            {
                // 异常处理
                throw;
            }
        }

        /// <summary>
        /// 加载所有对象列表
        /// </summary>
        /// <returns></returns>
        public static DataSet GetAllHospitalDetailsDS()
        {
            try
            {
                // The same load expressed as a DataSet, for code that works with tables rather
                // than HospitalDetail objects.
                return HospitalDetailService.GetAllHospitalDetailsDS();
            }
            catch
            {
                // 异常处理
                throw;
            }
        }

        /// <summary>
        /// 根据存储过程获取信息
        /// </summary>
        /// <param name="procName"></param>
        /// <returns></returns>
        public static DataSet ProcSelHospitalDetails(string procName)
        {
            try
            {
                // procName is a plain string forwarded unchanged; any limit on which procedures
                // may run is not applied in this layer.
                return HospitalDetailService.ProcSelHospitalDetails(procName);
            }
            catch
            {
                // 异常处理
                throw;
            }
        }
    }
}
