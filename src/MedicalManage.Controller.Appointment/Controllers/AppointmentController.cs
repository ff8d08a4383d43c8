/*
 * Serves the outpatient appointment actions: listing the departments and doctors open for booking,
 * placing, cancelling, querying and paying for bookings, and reading blacklist status. Every
 * action follows the same two steps. If model binding left ModelState invalid, it returns a new,
 * otherwise empty result whose Message holds the validation error text. If the input is valid, it
 * hands the input to hospital_XXXX and returns that call's result unchanged. No state is kept
 * between calls.
 */
using System.Web;
using System.Web.Http;
using MedicalManage.Interface.Query.Terminal.Reg;
using MedicalManage.Controller.Base.Controllers;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Interface.Query.Terminal.Pay;
using MedicalManage.Controller.Base.Validation;
using MedicalManage.Controller.Base;
using MedicalManage.Interface.IService.Service.TERMINAL;

namespace MedicalManage.Controller.Appointment.Controllers
{
    /// <summary>
    /// 门诊预约挂号管理
    /// </summary>
    public class AppointmentController : BaseController
    {
        #region 门诊预约挂号管理

        #region 获取医院开放挂号的科室 医生列表
        /// <summary>
        /// 获取医院开放挂号的科室 医生列表
        /// </summary>
        public BaseList<QueryPreRegDoctorListOut> QueryPreRegDoctorList(QueryPreRegDoctorListIn input)
        {
            BaseList<QueryPreRegDoctorListOut> ret = new BaseList<QueryPreRegDoctorListOut>();
            // An invalid model ends the action early, so hospital_XXXX is never called with input
            // that failed validation; the caller can tell the two cases apart by Message.
            if (!ModelState.IsValid)
            {
                ret.Message = ValidationHelper.GetModelValidationErrMsg(ModelState);
                return ret;
            }
            
            // The list created above is discarded here; the response is whatever hospital_XXXX
            // returns.
            ret = hospital_XXXX.QueryPreRegDoctorList(input);
            return ret;
        }
        #endregion

        #region 预约挂号下单
        /// <summary>
        /// 预约挂号下单
        /// </summary>
        public DoPreRegOut DoPreReg(DoPreRegIn input)
        {
            DoPreRegOut ret = new DoPreRegOut();
            // This is the same validation gate as the doctor list: on failure no order is placed.
            if (!ModelState.IsValid)
            {
                ret.Message = ValidationHelper.GetModelValidationErrMsg(ModelState);
                return ret;
            }
            
            // Placing the order is left entirely to hospital_XXXX; no extra checks happen here.
            ret = hospital_XXXX.DoPreReg(input);
            return ret;
        }
        #endregion

        #region 取消预约挂号
        /// <summary>
        /// 取消预约挂号
        /// </summary>
        public ResultBase CancelOrder(CancelOrderIn input)
        {
            ResultBase ret = new ResultBase();
            // Invalid input returns before any cancellation is attempted.
            if (!ModelState.IsValid)
            {
                ret.Message = ValidationHelper.GetModelValidationErrMsg(ModelState);
                return ret;
            }
            
            ret = hospital_XXXX.CancelOrder(input);
            return ret;
        }
        #endregion

        #region 预约挂号记录查询
        /// <summary>
        /// 预约挂号记录查询
        /// </summary>
        public BaseList<QueryPreRegRecordOut> QueryPreRegRecord(QueryPreRegRecordIn input)
        {
            BaseList<QueryPreRegRecordOut> ret = new BaseList<QueryPreRegRecordOut>();
            if (!ModelState.IsValid)
            {
                ret.Message = ValidationHelper.GetModelValidationErrMsg(ModelState);
                return ret;
            }
            
            // This replaces the empty list built above with the record query result.
            ret = hospital_XXXX.QueryPreRegRecord(input);
            return ret;
        }
        #endregion


        #region 支付预约挂号
        /// <summary>
        /// 支付预约挂号
        /// </summary>
        public PayPreRegOut PayPreReg(PayPreRegIn input)
        {
            PayPreRegOut ret = new PayPreRegOut();
            // Payment is only attempted once the input passes validation.
            if (!ModelState.IsValid)
            {
                ret.Message = ValidationHelper.GetModelValidationErrMsg(ModelState);
                return ret;
            }
            
            ret = hospital_XXXX.PayPreReg(input);
            return ret;
        }
        #endregion

        #region 获取黑名单状态
        /// <summary>
        /// 获取黑名单状态
        /// </summary>
        public ResultBase GetHMD(GetHMDIn input)
        {
            ResultBase ret = new ResultBase();
            if (!ModelState.IsValid)
            {
                ret.Message = ValidationHelper.GetModelValidationErrMsg(ModelState);
                return ret;
            }

            // The blacklist status comes back from hospital_XXXX in a plain ResultBase, not a
            // dedicated output type.
            ret = hospital_XXXX.GetHMD(input);
            return ret;
        }
        #endregion

        #endregion
    }
}
