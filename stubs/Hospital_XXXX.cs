// Stands in for the hospital's HIS and keeps its data in memory.
using System.Collections.Generic;
using MedicalManage.Interface.IService.Service.TERMINAL;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Interface.Query.Terminal.Pay;
using MedicalManage.Interface.Query.Terminal.Reg;

namespace MedicalManage.Service.TERMINAL
{
    public class Hospital_XXXX : ITerminalService
    {
        private List<QueryPreRegDoctorListOut> doctors = new List<QueryPreRegDoctorListOut>
        {
            new QueryPreRegDoctorListOut { DeptName = "内科", DoctorCode = "D01", DoctorName = "张医生" },
            new QueryPreRegDoctorListOut { DeptName = "外科", DoctorCode = "D02", DoctorName = "李医生" }
        };
        private List<QueryPreRegRecordOut> orders = new List<QueryPreRegRecordOut>();

        public BaseList<QueryPreRegDoctorListOut> QueryPreRegDoctorList(QueryPreRegDoctorListIn input)
        {
            return new BaseList<QueryPreRegDoctorListOut> { Data = doctors };
        }

        public DoPreRegOut DoPreReg(DoPreRegIn input)
        {
            if (!doctors.Exists(d => d.DoctorCode == input.DoctorCode))
                return new DoPreRegOut { Message = "医生不存在" };
            orders.Add(new QueryPreRegRecordOut { OrderId = (orders.Count + 1).ToString(), PatientId = input.PatientId, DoctorCode = input.DoctorCode, Status = "未支付" });
            return new DoPreRegOut { OrderId = orders.Count.ToString() };
        }

        public ResultBase CancelOrder(CancelOrderIn input)
        {
            return SetStatus<ResultBase>(input.OrderId, "已取消");
        }

        public BaseList<QueryPreRegRecordOut> QueryPreRegRecord(QueryPreRegRecordIn input)
        {
            return new BaseList<QueryPreRegRecordOut> { Data = orders.FindAll(o => o.PatientId == input.PatientId) };
        }

        public PayPreRegOut PayPreReg(PayPreRegIn input)
        {
            return SetStatus<PayPreRegOut>(input.OrderId, "已支付");
        }

        public ResultBase GetHMD(GetHMDIn input)
        {
            return new ResultBase { Message = orders.FindAll(o => o.PatientId == input.PatientId && o.Status == "已取消").Count >= 3 ? "已列入黑名单" : null };
        }

        private T SetStatus<T>(string orderId, string status) where T : ResultBase, new()
        {
            var order = orders.Find(o => o.OrderId == orderId);
            if (order == null || order.Status == "已取消" || order.Status == status)
                return new T { Message = "订单状态不符" };
            order.Status = status;
            return new T();
        }
    }
}
