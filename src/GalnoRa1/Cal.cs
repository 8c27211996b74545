using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace dranoVia.GalnoRa1
{
    [GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "CalSoap", Namespace = "http://tempuri.org/")]
    public class Cal : SoapHttpClientProtocol
    {
        public Cal()
        {
            Url = global::dranoVia.Properties.Settings.Default.dranoVia6_GalnoRa1_Cal;
        }
    }
}
