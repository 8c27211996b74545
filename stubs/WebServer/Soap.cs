// Stand-in for the maker's message web service that the proxy appgetmsg.WebService1 calls (SOAP 1.1,
// document/literal, namespace http://tempuri.org/), only the methods the program calls:
// joinGroup(bid, usern) keeps the booking in the user's group, getappmsg(username) answers the bookings kept
// in that group, upfile(file, kid) keeps the file under the name kid, and getappsj hands back the figures it
// is sent, as there is no app on this machine to add to them.
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace WebServerStandIn
{
    static class Soap
    {
        static readonly XNamespace Ns = "http://tempuri.org/";
        static readonly XNamespace Envelope = "http://schemas.xmlsoap.org/soap/envelope/";

        /// <summary>The answer envelope to a call; null for a method the program doesn't call.</summary>
        public static string Answer(Store store, Stream body)
        {
            XElement call = XDocument.Load(body).Root.Element(Envelope + "Body").Elements().First();
            Func<string, string> arg = name => (string)call.Element(Ns + name) ?? "";
            XElement answer = new XElement(Ns + (call.Name.LocalName + "Response"));
            switch (call.Name.LocalName)
            {
                case "joinGroup":
                    store.AddLine("groups/" + arg("usern"), arg("bid"));
                    break;
                case "upfile":
                    store.Save(arg("kid"), Convert.FromBase64String(arg("file")));
                    break;
                case "getappmsg":
                    answer.Add(new XElement(Ns + "getappmsgResult", string.Join(",", store.Lines("groups/" + arg("username")).Distinct())));
                    break;
                case "getappsj":
                    answer.Add(call.Elements().Where(e => e.Name.LocalName != "username").Select(e => new XElement(Ns + e.Name.LocalName, e.Value)));
                    break;
                default:
                    return null;
            }
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>"
                + new XElement(Envelope + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Envelope), new XElement(Envelope + "Body", answer)).ToString(SaveOptions.DisableFormatting);
        }
    }
}
