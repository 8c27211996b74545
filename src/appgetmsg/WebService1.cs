using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace dranoVia.appgetmsg
{
    [GeneratedCode("System.Web.Services", "2.0.50727.8670")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "WebService1Soap", Namespace = "http://tempuri.org/")]
    public class WebService1 : SoapHttpClientProtocol
    {
        public WebService1()
        {
            Url = global::dranoVia.Properties.Settings.Default.dranoVia6_appgetmsg_WebService1;
        }

        [SoapDocumentMethod("http://tempuri.org/getappmsg", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string getappmsg(string username)
        {
            object[] results = Invoke("getappmsg", new object[] { username });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/getappsj", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void getappsj(string username, ref string name11, ref string name22, ref string name33, ref string name44, ref string name55, ref string name66, ref string name77,
            ref string name88, ref string name99, ref string name111, ref string name121, ref string name131, ref string name151, ref string name161, ref string name171, ref string name181,
            ref string name191, ref string name201, ref string name211, ref string name221, ref string name231)
        {
            object[] results = Invoke("getappsj", new object[] { username, name11, name22, name33, name44, name55, name66, name77,
                name88, name99, name111, name121, name131, name151, name161, name171, name181,
                name191, name201, name211, name221, name231 });
            name11 = (string)results[0];
            name22 = (string)results[1];
            name33 = (string)results[2];
            name44 = (string)results[3];
            name55 = (string)results[4];
            name66 = (string)results[5];
            name77 = (string)results[6];
            name88 = (string)results[7];
            name99 = (string)results[8];
            name111 = (string)results[9];
            name121 = (string)results[10];
            name131 = (string)results[11];
            name151 = (string)results[12];
            name161 = (string)results[13];
            name171 = (string)results[14];
            name181 = (string)results[15];
            name191 = (string)results[16];
            name201 = (string)results[17];
            name211 = (string)results[18];
            name221 = (string)results[19];
            name231 = (string)results[20];
        }

        [SoapDocumentMethod("http://tempuri.org/joinGroup", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void joinGroup(string bid, string usern)
        {
            Invoke("joinGroup", new object[] { bid, usern });
        }

        [SoapDocumentMethod("http://tempuri.org/upfile", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void upfile(byte[] file, string kid)
        {
            Invoke("upfile", new object[] { file, kid });
        }
    }
}
