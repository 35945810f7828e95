// 대체물(replacement): BytesRoad FTP 클라이언트 중 FTP.cs 가 부르는 멤버만 둔 작은 대체 구현입니다.
// 전송은 프레임워크의 FTP 클라이언트(FtpWebRequest)에 넘깁니다.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace BytesRoad.Net.Ftp
{
    public class FtpErrorException : Exception
    {
        public FtpErrorException(string message, Exception inner) : base(message, inner)
        {
        }
    }

    public class FtpResponse
    {
        public FtpResponse(string text)
        {
            Text = text;
        }

        public string Text { get; private set; }
    }

    public enum FtpItemType
    {
        Directory,
        File
    }

    public class FtpItem
    {
        public FtpItem(string name, FtpItemType itemType)
        {
            Name = name;
            ItemType = itemType;
        }

        public string Name { get; private set; }
        public FtpItemType ItemType { get; private set; }
    }

    public class FtpClient : IDisposable
    {
        private string host;
        private int port;
        private NetworkCredential credential;

        public bool PassiveMode { get; set; }
        public bool IsConnected { get; private set; }

        /// <summary>
        /// 서버에 붙어 첫 응답(220 ...)을 받는다.
        /// </summary>
        public FtpResponse Connect(int timeout, string server, int port)
        {
            this.host = server;
            this.port = port;
            // In this stub the TCP socket is closed right after the greeting is read. Each later
            // call opens its own FtpWebRequest with KeepAlive false, and Disconnect sends nothing,
            // so IsConnected is only a flag. A real FTP client instead keeps its control
            // connection open between commands.
            using (TcpClient tcp = new TcpClient())
            {
                if (!tcp.ConnectAsync(server, port).Wait(timeout))
                    throw new FtpErrorException("FTP 서버에 연결할 수 없습니다: " + server + ":" + port, null);
                tcp.ReceiveTimeout = timeout;
                string greeting = new StreamReader(tcp.GetStream()).ReadLine();
                IsConnected = true;
                return new FtpResponse(greeting);
            }
        }

        public void Login(int timeout, string user, string password)
        {
            credential = new NetworkCredential(user, password);
            Send(timeout, "/", WebRequestMethods.Ftp.PrintWorkingDirectory, null).Dispose();
        }

        public FtpItem[] GetDirectoryList(int timeout, string path)
        {
            List<FtpItem> items = new List<FtpItem>();
            using (FtpWebResponse res = Send(timeout, path, WebRequestMethods.Ftp.ListDirectoryDetails, null))
            using (StreamReader reader = new StreamReader(res.GetResponseStream()))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    // 유닉스 형식: drwxr-xr-x 2 user group 4096 Jan 01 00:00 이름
                    string[] parts = line.Split(new[] { ' ' }, 9, StringSplitOptions.RemoveEmptyEntries);
                    if (parts.Length < 9) continue;
                    items.Add(new FtpItem(parts[8], line.StartsWith("d") ? FtpItemType.Directory : FtpItemType.File));
                }
            }
            return items.ToArray();
        }

        public void GetFile(int timeout, string localFile, string remoteFile)
        {
            using (FtpWebResponse res = Send(timeout, remoteFile, WebRequestMethods.Ftp.DownloadFile, null))
            using (FileStream fs = File.Create(localFile))
            {
                res.GetResponseStream().CopyTo(fs);
            }
        }

        public void PutFile(int timeout, string remoteFile, string localFile)
        {
            Send(timeout, remoteFile, WebRequestMethods.Ftp.UploadFile, localFile).Dispose();
        }

        public void Disconnect(int timeout)
        {
            IsConnected = false;
        }

        public void Dispose()
        {
            IsConnected = false;
        }

        private FtpWebResponse Send(int timeout, string path, string method, string uploadFile)
        {
            FtpWebRequest req = (FtpWebRequest)WebRequest.Create(new Uri("ftp://" + host + ":" + port + (path.StartsWith("/") ? "" : "/") + path));
            req.Method = method;
            req.Credentials = credential;
            req.UsePassive = PassiveMode;
            req.UseBinary = true;
            req.KeepAlive = false;
            req.Timeout = timeout;
            try
            {
                if (uploadFile != null)
                {
                    using (FileStream fs = File.OpenRead(uploadFile))
                    using (Stream rs = req.GetRequestStream())
                    {
                        fs.CopyTo(rs);
                    }
                }
                return (FtpWebResponse)req.GetResponse();
            }
            catch (WebException ex)
            {
                FtpWebResponse res = ex.Response as FtpWebResponse;
                throw new FtpErrorException(res != null ? res.StatusDescription : ex.Message, ex);
            }
        }
    }
}
