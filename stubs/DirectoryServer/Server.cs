/*
 * Stands in for the directory server (the SOAP 1.1 web service DirectoryMaster talks to), which
 * cannot be had: an HttpListener that takes SOAP 1.1 document/literal wrapped requests on any path,
 * calls the Operations method named by the Body's first element and answers with <op>Response,
 * or with a SOAP Fault (HTTP 500) when the method throws.
 * Run: mono DirectoryServer.exe [url]   (default http://localhost:8080/)
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using DirectoryMaster.directoryServer;
using DirectoryInfo = DirectoryMaster.directoryServer.DirectoryInfo;

namespace DirectoryServer
{
    public static class Server
    {
        public const string Ns = "http://DirectoryServer/directoryServer/";
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly Dictionary<string, XmlSerializer[]> serializers = new Dictionary<string, XmlSerializer[]>();

        static void Main(string[] args)
        {
            var url = args.Length > 0 ? args[0] : "http://localhost:8080/";
            Start(url);
            Console.WriteLine("Directory server stand-in listening on " + url);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>Loads data.xml from the assembly's folder and serves prefix (e.g. "http://localhost:8080/") on a background thread.</summary>
        public static HttpListener Start(string prefix)
        {
            var ops = new Operations(Path.Combine(Path.GetDirectoryName(new Uri(typeof(Server).Assembly.CodeBase).LocalPath), "data.xml"));
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext c;
                    try { c = listener.GetContext(); } catch { return; }
                    try { Handle(ops, c); } catch { } finally { try { c.Response.Close(); } catch { } }
                }
            }) { IsBackground = true, Name = "DirectoryServer" }.Start();
            return listener;
        }

        static void Handle(Operations ops, HttpListenerContext c)
        {
            Action<XmlWriter> body;
            try
            {
                var doc = new XmlDocument();
                doc.Load(c.Request.InputStream);
                var call = doc.DocumentElement.ChildNodes.OfType<XmlElement>().First(e => e.LocalName == "Body").ChildNodes.OfType<XmlElement>().First();
                var m = typeof(Operations).GetMethod(call.LocalName) ?? throw new InvalidOperationException("Unknown operation " + call.LocalName);
                var s = Serializers(m);
                var ps = m.GetParameters();
                var ins = (object[])s[0].Deserialize(new XmlNodeReader(call));
                int i = 0;
                var args = ps.Select(p => p.IsOut ? null : ins[i++]).ToArray();
                object result;
                try { result = m.Invoke(ops, args); }
                catch (TargetInvocationException e) { throw e.InnerException; }
                var outs = new[] { result }.Concat(ps.Where(p => p.IsOut).Select(p => args[p.Position])).ToArray();
                body = w => s[1].Serialize(w, outs);
            }
            catch (Exception e)
            {
                c.Response.StatusCode = 500;
                body = w =>
                {
                    w.WriteStartElement("soap", "Fault", SoapNs);
                    w.WriteElementString("faultcode", "soap:Server");
                    w.WriteElementString("faultstring", e.Message);
                    w.WriteEndElement();
                };
            }
            var buffer = new MemoryStream();
            using (var w = XmlWriter.Create(buffer, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartElement("soap", "Envelope", SoapNs);
                w.WriteAttributeString("xmlns", "xsi", null, XmlSchema.InstanceNamespace);
                w.WriteAttributeString("xmlns", "xsd", null, XmlSchema.Namespace);
                w.WriteStartElement("soap", "Body", SoapNs);
                body(w);
                w.WriteEndElement();
                w.WriteEndElement();
            }
            c.Response.ContentType = "text/xml; charset=utf-8";
            c.Response.ContentLength64 = buffer.Length;
            buffer.WriteTo(c.Response.OutputStream);
        }

        /// <summary>The request and response serializers of an operation (made once, then cached for all listeners).</summary>
        static XmlSerializer[] Serializers(MethodInfo m)
        {
            lock (serializers) return serializers.TryGetValue(m.Name, out var s) ? s : serializers[m.Name] = MakeSerializers(m);
        }

        static XmlSerializer[] MakeSerializers(MethodInfo m)
        {
            var importer = new XmlReflectionImporter(Ns);
            importer.IncludeType(typeof(DirectoryInfo));
            importer.IncludeType(typeof(Category));
            var ps = m.GetParameters();
            var ins = ps.Where(p => !p.IsOut).Select(p => Member(p.Name, p.ParameterType, p));
            var outs = new[] { Member(m.Name + "Result", m.ReturnType, m.ReturnParameter) }
                .Concat(ps.Where(p => p.IsOut).Select(p => Member(p.Name, p.ParameterType.GetElementType(), p)));
            var maps = new[]
            {
                importer.ImportMembersMapping(m.Name, Ns, ins.ToArray(), true),
                importer.ImportMembersMapping(m.Name + "Response", Ns, outs.ToArray(), true),
            };
            return XmlSerializer.FromMappings(maps);
        }

        /// <summary>A wrapped member; an [XmlElement] on the parameter or return value renames its element.</summary>
        static XmlReflectionMember Member(string name, Type type, ICustomAttributeProvider attributes) =>
            new XmlReflectionMember { MemberName = name, MemberType = type, XmlAttributes = new XmlAttributes(attributes) };
    }
}
