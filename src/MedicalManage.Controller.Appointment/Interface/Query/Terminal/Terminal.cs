/*
 * Defines the request and result shapes for the terminal service. Every result derives from
 * ResultBase so any call can report a Message, and list results add Data. [Required] on input ids
 * lets model validation flag requests that lack them.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Base
{
    public class ResultBase
    {
        /// <summary>
        /// Carries the outcome text of a call; the result's other fields may be unset when a
        /// message explains why.
        /// </summary>
        public string Message { get; set; }
    }

    /// <summary>
    /// The list is returned alongside Message, so a caller checks both rather than assuming Data is
    /// filled.
    /// </summary>
    public class BaseList<T> : ResultBase
    {
        public List<T> Data { get; set; }
    }
}

namespace MedicalManage.Interface.Query.Terminal.Reg
{
    /// <summary>
    /// Has no members, so a doctor-list request carries no filter.
    /// </summary>
    public class QueryPreRegDoctorListIn { }

    public class QueryPreRegDoctorListOut
    {
        public string DeptName { get; set; }
        public string DoctorCode { get; set; }
        public string DoctorName { get; set; }
    }

    public class DoPreRegIn
    {
        /// <summary>
        /// The attribute only records an error in model state; the controller must check
        /// ModelState.IsValid itself, because Web API 2 does not reject invalid input
        /// automatically.
        /// </summary>
        [Required]
        public string PatientId { get; set; }
        [Required]
        public string DoctorCode { get; set; }
    }

    public class DoPreRegOut : ResultBase
    {
        public string OrderId { get; set; }
    }

    public class CancelOrderIn
    {
        [Required]
        public string OrderId { get; set; }
    }

    public class QueryPreRegRecordIn
    {
        [Required]
        public string PatientId { get; set; }
    }

    public class QueryPreRegRecordOut
    {
        public string OrderId { get; set; }
        public string PatientId { get; set; }
        public string DoctorCode { get; set; }
        public string Status { get; set; }
    }

    public class GetHMDIn
    {
        [Required]
        public string PatientId { get; set; }
    }
}

namespace MedicalManage.Interface.Query.Terminal.Pay
{
    public class PayPreRegIn
    {
        [Required]
        public string OrderId { get; set; }
    }

    /// <summary>
    /// Adds nothing to ResultBase, so a payment's outcome is reported only through Message.
    /// </summary>
    public class PayPreRegOut : ResultBase { }
}
