// Stand-in for the device controllers, not the real ones: answers IRgvService, ISrmService and ISrmTranService
// as SOAP 1.1 over HTTP (what WCF's BasicHttpBinding sends), dispatching each request by its SOAPAction to
// RgvService, SrmService and TranService.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Hosting;
using miriDex.rgvSrm;
using miriDex.srmSer;
using miriDex.tranServer;

namespace miriDex.DeviceServices
{
    public static class DeviceServer
    {
        const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";

        // Starts the three services under baseUrl (e.g. http://127.0.0.1:8733; port 0 takes a free one, see app.Urls).
        public static WebApplication Start(string baseUrl)
        {
            var app = WebApplication.Create();
            app.Urls.Add(baseUrl);
            Map(app, "/rgv", typeof(IRgvService), new RgvService());
            Map(app, "/srm", typeof(ISrmService), new SrmService());
            Map(app, "/tran", typeof(ISrmTranService), new TranService());
            app.Start();
            return app;
        }

        static void Map(WebApplication app, string path, Type contract, object service)
        {
            app.MapPost(path, http => Answer(http, contract, service));
        }

        static async Task Answer(HttpContext http, Type contract, object service)
        {
            var action = http.Request.Headers["SOAPAction"].ToString().Trim('"');
            var method = contract.GetMethod(action.Substring(action.LastIndexOf('/') + 1));
            var envelope = await XDocument.LoadAsync(http.Request.Body, LoadOptions.None, http.RequestAborted);
            var request = envelope.Root.Element(XName.Get("Body", Soap)).Elements().First();
            var parameters = method.GetParameters();
            object[] arguments;
            if (parameters.Length == 1 && parameters[0].ParameterType.IsDefined(typeof(MessageContractAttribute)))
            {
                var message = Activator.CreateInstance(parameters[0].ParameterType);
                foreach (var field in BodyMembers(message.GetType()))
                    field.SetValue(message, Read(request, field.Name, field.GetCustomAttribute<MessageBodyMemberAttribute>().Namespace, field.FieldType));
                arguments = new[] { message };
            }
            else
                arguments = parameters.Select(p => Read(request, p.Name, "", p.ParameterType)).ToArray();
            var result = method.Invoke(service, arguments);

            var output = new MemoryStream();
            using (var writer = XmlWriter.Create(output))
            {
                writer.WriteStartElement("s", "Envelope", Soap);
                writer.WriteStartElement("s", "Body", Soap);
                var reply = method.ReturnType.GetCustomAttribute<MessageContractAttribute>();
                if (reply != null)
                {
                    writer.WriteStartElement(reply.WrapperName, reply.WrapperNamespace);
                    foreach (var field in BodyMembers(method.ReturnType))
                        Write(writer, field.Name, field.GetCustomAttribute<MessageBodyMemberAttribute>().Namespace, field.FieldType, field.GetValue(result));
                }
                else
                {
                    writer.WriteStartElement(method.Name + "Response", request.Name.NamespaceName);
                    if (method.ReturnType != typeof(void))
                        Write(writer, method.Name + "Result", "", method.ReturnType, result);
                }
                writer.WriteEndDocument();
            }
            http.Response.ContentType = "text/xml; charset=utf-8";
            await http.Response.Body.WriteAsync(output.ToArray());
        }

        static FieldInfo[] BodyMembers(Type message)
        {
            return message.GetFields().Where(f => f.IsDefined(typeof(MessageBodyMemberAttribute)))
                .OrderBy(f => f.GetCustomAttribute<MessageBodyMemberAttribute>().Order).ToArray();
        }

        static object Read(XElement wrapper, string name, string ns, Type type)
        {
            return new DataContractSerializer(type, name, ns).ReadObject(wrapper.Element(XName.Get(name, ns)).CreateReader());
        }

        static void Write(XmlWriter writer, string name, string ns, Type type, object value)
        {
            new DataContractSerializer(type, name, ns).WriteObject(writer, value);
        }
    }
}
