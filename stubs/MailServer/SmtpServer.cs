// Stand-in for the mail server (smtp.gmail.com) that the game's Score.Send
// mails through. It listens on this machine only (127.0.0.1) and prints
// every message it receives to the console instead of delivering it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

public class SmtpServer
{
    private TcpListener listener;
    private readonly object consoleLock = new object();

    public SmtpServer()
    {
        // Self-signed certificate for "localhost"
        using (RSA rsa = RSA.Create(2048))
        {
            CertificateRequest request = new CertificateRequest("CN=localhost", rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            SubjectAlternativeNameBuilder names = new SubjectAlternativeNameBuilder();
            names.AddDnsName("localhost");
            names.AddIpAddress(IPAddress.Loopback);
            request.CertificateExtensions.Add(names.Build());
            // Signs its own certificate for localhost, whereas a public mail server presents a
            // CA-issued one. Player therefore accepts this certificate by its hash.
            X509Certificate2 cert = request.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddYears(1));
            // Round trip through PFX so SslStream can use the private key on Linux
            Certificate = X509CertificateLoader.LoadPkcs12(cert.Export(X509ContentType.Pfx), null);
            cert.Dispose();
        }
    }

    public X509Certificate2 Certificate { get; }

    public int Port { get; private set; }

    /// <summary>
    /// How many messages it has printed.
    /// </summary>
    public int Received { get; private set; }

    public void Start()
    {
        // Listens on a free loopback port chosen by the system, rather than the fixed submission
        // port 587.
        listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        Port = ((IPEndPoint)listener.LocalEndpoint).Port;
        Task.Run(AcceptLoop);
    }

    private async Task AcceptLoop()
    {
        while (true)
        {
            TcpClient client;
            try
            {
                client = await listener.AcceptTcpClientAsync();
            }
            catch (Exception)
            {
                return; // listener closed with the process
            }
            _ = Task.Run(() =>
            {
                using (client)
                {
                    try
                    {
                        Dialogue(client.GetStream());
                    }
                    catch (Exception)
                    {
                        // Client went away or sent rubbish: drop it
                    }
                }
            });
        }
    }

    private void Dialogue(Stream stream)
    {
        string from = null;
        List<string> to = new List<string>();
        Reply(stream, "220 localhost SMTP stand-in ready");
        while (true)
        {
            string line = ReadLine(stream);
            if (line == null)
            {
                return;
            }
            string verb = line.Split(' ')[0].ToUpperInvariant();
            string arg = line.Length > verb.Length ? line.Substring(verb.Length + 1).Trim() : "";
            switch (verb)
            {
                case "EHLO":
                    Reply(stream, "250-localhost\r\n250-8BITMIME\r\n" + (stream is SslStream ? "" : "250-STARTTLS\r\n") + "250 AUTH LOGIN PLAIN");
                    break;
                case "HELO":
                    Reply(stream, "250 localhost");
                    break;
                case "STARTTLS":
                    Reply(stream, "220 Ready to start TLS");
                    SslStream ssl = new SslStream(stream);
                    ssl.AuthenticateAsServer(Certificate);
                    stream = ssl; // carry on over TLS
                    break;
                // Answers AUTH even before STARTTLS, whereas Gmail's server on 587 refuses it
                // until TLS is up.
                case "AUTH":
                    // Any credentials are fine; an initial response saves a prompt
                    string[] parts = arg.Split(' ');
                    string mechanism = parts[0].ToUpperInvariant();
                    if (mechanism == "LOGIN")
                    {
                        if (parts.Length < 2)
                        {
                            Reply(stream, "334 VXNlcm5hbWU6"); // "Username:"
                            ReadLine(stream);
                        }
                        Reply(stream, "334 UGFzc3dvcmQ6"); // "Password:"
                        ReadLine(stream);
                    }
                    else if (mechanism == "PLAIN" && parts.Length < 2)
                    {
                        Reply(stream, "334 ");
                        ReadLine(stream);
                    }
                    Reply(stream, mechanism == "LOGIN" || mechanism == "PLAIN" ? "235 Authentication successful" : "504 Unrecognized authentication type");
                    break;
                case "MAIL":
                    // Takes MAIL without any prior AUTH, where Gmail's server answers 530 until
                    // the client has authenticated.
                    from = Address(arg);
                    to.Clear();
                    Reply(stream, "250 OK");
                    break;
                case "RCPT":
                    to.Add(Address(arg));
                    Reply(stream, "250 OK");
                    break;
                case "DATA":
                    Reply(stream, "354 End data with <CR><LF>.<CR><LF>");
                    StringBuilder data = new StringBuilder();
                    string dataLine;
                    while ((dataLine = ReadLine(stream, true)) != null && dataLine != ".")
                    {
                        // Undo dot-stuffing
                        data.Append(dataLine.StartsWith('.') ? dataLine.Substring(1) : dataLine).Append('\n');
                    }
                    Print(from, to, data.ToString());
                    from = null;
                    to.Clear();
                    Reply(stream, "250 OK message accepted");
                    break;
                case "RSET":
                    from = null;
                    to.Clear();
                    Reply(stream, "250 OK");
                    break;
                case "NOOP":
                    Reply(stream, "250 OK");
                    break;
                case "QUIT":
                    Reply(stream, "221 Bye");
                    return;
                default:
                    Reply(stream, "500 Command not recognized");
                    break;
            }
        }
    }

    // "FROM:<a@b> SIZE=1" -> "a@b"
    private static string Address(string arg)
    {
        string value = arg.Substring(arg.IndexOf(':') + 1).Trim();
        int start = value.IndexOf('<');
        int end = value.IndexOf('>');
        return start >= 0 && end > start ? value.Substring(start + 1, end - start - 1) : value.Split(' ')[0];
    }

    private void Print(string from, List<string> to, string message)
    {
        // Headers end at the first empty line; unfold continuation lines
        int split = message.IndexOf("\n\n", StringComparison.Ordinal);
        string head = split >= 0 ? message.Substring(0, split) : message;
        string body = split >= 0 ? message.Substring(split + 2) : "";
        head = Regex.Replace(head, "\n[ \t]+", " ");

        Encoding charset = Encoding.UTF8;
        Match match = Regex.Match(Header(head, "Content-Type"), "charset=\"?([^\";]+)", RegexOptions.IgnoreCase);
        if (match.Success)
        {
            try
            {
                charset = Encoding.GetEncoding(match.Groups[1].Value);
            }
            catch (ArgumentException)
            {
                // Unknown charset: keep UTF-8
            }
        }

        // Lines were read as Latin-1, so each char is one original byte
        string transfer = Header(head, "Content-Transfer-Encoding").ToLowerInvariant();
        byte[] bytes = transfer == "base64" ? Convert.FromBase64String(Regex.Replace(body, "\\s", ""))
            : transfer == "quoted-printable" ? QuotedPrintable(body)
            : Encoding.Latin1.GetBytes(body); // 7bit / 8bit as is
        string text = charset.GetString(bytes).Replace("\r\n", "\n").Replace('\r', '\n').TrimEnd('\n');

        lock (consoleLock)
        {
            Console.Out.WriteLine("Mail from " + from + " to " + string.Join(", ", to));
            Console.Out.WriteLine("Subject: " + DecodeWords(Header(head, "Subject")));
            Console.Out.WriteLine(text);
            Console.Out.Flush();
            Received++;
        }
    }

    private static string Header(string head, string name)
    {
        Match match = Regex.Match(head, "^" + name + ":(.*)$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
        return match.Success ? match.Groups[1].Value.Trim() : "";
    }

    private static byte[] QuotedPrintable(string body)
    {
        body = Regex.Replace(body, "=[ \t]*\n", ""); // soft line breaks
        MemoryStream bytes = new MemoryStream();
        for (int i = 0; i < body.Length; i++)
        {
            if (body[i] == '=' && i + 2 < body.Length && Uri.IsHexDigit(body[i + 1]) && Uri.IsHexDigit(body[i + 2]))
            {
                bytes.WriteByte(Convert.ToByte(body.Substring(i + 1, 2), 16));
                i += 2;
            }
            else
            {
                bytes.WriteByte((byte)body[i]);
            }
        }
        return bytes.ToArray();
    }

    // RFC 2047 encoded-words: =?charset?B|Q?text?=
    private static string DecodeWords(string value)
    {
        value = Regex.Replace(value, "(\\?=)\\s+(=\\?)", "$1$2");
        return Regex.Replace(value, "=\\?([^?]+)\\?([BbQq])\\?([^?]*)\\?=", m =>
        {
            Encoding encoding = Encoding.GetEncoding(m.Groups[1].Value);
            string text = m.Groups[3].Value;
            if (m.Groups[2].Value.ToUpperInvariant() == "B")
            {
                return encoding.GetString(Convert.FromBase64String(text));
            }
            return encoding.GetString(QuotedPrintable(text.Replace('_', ' ')));
        });
    }

    private static void Reply(Stream stream, string text)
    {
        byte[] bytes = Encoding.ASCII.GetBytes(text + "\r\n");
        stream.Write(bytes, 0, bytes.Length);
        stream.Flush();
    }

    // One byte at a time, so nothing is buffered past STARTTLS.
    // Message lines end only at CRLF: a bare LF is part of the text.
    private static string ReadLine(Stream stream, bool data = false)
    {
        StringBuilder line = new StringBuilder();
        int b;
        while ((b = stream.ReadByte()) != -1)
        {
            if (b == '\n' && (!data || (line.Length > 0 && line[line.Length - 1] == '\r')))
            {
                return line.ToString().TrimEnd('\r');
            }
            line.Append((char)b);
        }
        return line.Length > 0 ? line.ToString() : null;
    }
}
