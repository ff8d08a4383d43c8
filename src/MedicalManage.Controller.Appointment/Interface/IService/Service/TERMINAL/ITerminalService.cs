/*
 * Declares the terminal operations: listing doctors, booking, cancelling, listing a patient's
 * bookings, paying, and a per-patient check. Each takes one input object and returns a
 * ResultBase-derived result that can carry a Message.
 */
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Interface.Query.Terminal.Pay;
using MedicalManage.Interface.Query.Terminal.Reg;

namespace MedicalManage.Interface.IService.Service.TERMINAL
{
    public interface ITerminalService
    {
        BaseList<QueryPreRegDoctorListOut> QueryPreRegDoctorList(QueryPreRegDoctorListIn input);
        DoPreRegOut DoPreReg(DoPreRegIn input);
        ResultBase CancelOrder(CancelOrderIn input);
        BaseList<QueryPreRegRecordOut> QueryPreRegRecord(QueryPreRegRecordIn input);
        PayPreRegOut PayPreReg(PayPreRegIn input);
        ResultBase GetHMD(GetHMDIn input);
    }
}
