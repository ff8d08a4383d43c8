/*
 * Flattens model state into one string, joining every field's error messages with semicolons, so
 * errors "A" and "B" give "A;B".
 */
using System.Linq;
using System.Web.Http.ModelBinding;

namespace MedicalManage.Controller.Base.Validation
{
    public static class ValidationHelper
    {
        public static string GetModelValidationErrMsg(ModelStateDictionary modelState)
        {
            return string.Join(";", modelState.Values.SelectMany(v => v.Errors).Select(e => e.ErrorMessage));
        }
    }
}
