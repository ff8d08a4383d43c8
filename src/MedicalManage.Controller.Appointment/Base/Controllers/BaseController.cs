/*
 * Derived API controllers all reach one static terminal service instance, created once when the
 * class initializes.
 */
using System.Web.Http;
using MedicalManage.Interface.IService.Service.TERMINAL;
using MedicalManage.Service.TERMINAL;

namespace MedicalManage.Controller.Base.Controllers
{
    public abstract class BaseController : ApiController
    {
        protected static ITerminalService hospital_XXXX = new Hospital_XXXX();
    }
}
