// Stand-in for the program's web service (RaltaTia on www.obberex.example), which can't be
// reached here. It answers the two SOAP 1.1 operations that src/m/RaltaTia.cs calls, on
// 127.0.0.1 only; the program reaches it as its HTTP proxy (http_proxy=http://127.0.0.1:PORT).
// Usage: mono RatesService.exe PORT DATA_FOLDER (DATA_FOLDER holds rates.xml and updates.xml).
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;

namespace RatesService
{
    internal static class Program
    {
        private const string ServiceNamespace = "http://obberex.example/Program_Services/RaltaTia/";

        private static string dataFolder;

        private static void Main(string[] args)
        {
            int port = int.Parse(args[0]);
            dataFolder = args[1];
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("RatesService listening on 127.0.0.1:" + port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        private static void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                string action = "";
                int length = 0;
                string line = ReadLine(stream);
                Console.WriteLine(line);
                while ((line = ReadLine(stream)) != "")
                {
                    int colon = line.IndexOf(':');
                    if (colon < 0)
                    {
                        continue;
                    }
                    string name = line.Substring(0, colon).Trim().ToLowerInvariant();
                    string value = line.Substring(colon + 1).Trim();
                    if (name == "soapaction")
                    {
                        action = value.Trim('"');
                    }
                    else if (name == "content-length")
                    {
                        length = int.Parse(value);
                    }
                }
                for (int read = 0; read < length; read++)
                {
                    stream.ReadByte();
                }

                string status = "200 OK";
                string body;
                if (action == ServiceNamespace + "Rate_Of_Exchange")
                {
                    body = Answer("Rate_Of_Exchange", "rates.xml");
                }
                else if (action == ServiceNamespace + "Check_For_Updates")
                {
                    body = Answer("Check_For_Updates", "updates.xml");
                }
                else
                {
                    status = "500 Internal Server Error";
                    body = Envelope("<soap:Fault><faultcode>soap:Client</faultcode><faultstring>Unknown SOAPAction: "
                        + System.Security.SecurityElement.Escape(action) + "</faultstring></soap:Fault>");
                }

                byte[] content = Encoding.UTF8.GetBytes(body);
                byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\n"
                    + "Content-Type: text/xml; charset=utf-8\r\n"
                    + "Content-Length: " + content.Length + "\r\n"
                    + "Connection: close\r\n\r\n");
                stream.Write(head, 0, head.Length);
                stream.Write(content, 0, content.Length);
            }
        }

        /// <summary>
        /// The operation's response: the DataSet read from its data file, written as its schema
        /// followed by its diffgram.
        /// </summary>
        private static string Answer(string operation, string file)
        {
            DataSet data = new DataSet();
            data.ReadXml(Path.Combine(dataFolder, file), XmlReadMode.ReadSchema);
            StringWriter text = new StringWriter();
            using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                writer.WriteStartElement(operation + "Response", ServiceNamespace);
                writer.WriteStartElement(operation + "Result", ServiceNamespace);
                data.WriteXmlSchema(writer);
                data.WriteXml(writer, XmlWriteMode.DiffGram);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            return Envelope(text.ToString());
        }

        private static string Envelope(string content)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>"
                + "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\" "
                + "xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" "
                + "xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"><soap:Body>"
                + content + "</soap:Body></soap:Envelope>";
        }

        private static string ReadLine(Stream stream)
        {
            StringBuilder line = new StringBuilder();
            int c;
            while ((c = stream.ReadByte()) >= 0 && c != '\n')
            {
                if (c != '\r')
                {
                    line.Append((char)c);
                }
            }
            return line.ToString();
        }
    }
}
