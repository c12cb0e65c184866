// Stand-in for the server end of a Photon connection (ExitGames.Client.Photon has no such type; Photon's
// server SDK is not used): the fight server stand-in accepts a TcpClient, runs the PhotonFrame handshake
// and then reads operations and sends responses and events with it.
using System;
using System.IO;
using System.Net.Sockets;

namespace ExitGames.Client.Photon
{
    /// <summary>
    /// One client connection on the server side. ReceiveRequest is for one reader thread; SendResponse and
    /// SendEvent may be called from any thread (writes are serialized).
    /// </summary>
    public sealed class PhotonServerConnection : IDisposable
    {
        private readonly TcpClient client;
        private readonly NetworkStream stream;
        private readonly object writeLock = new object();
        private volatile bool closed;

        private PhotonServerConnection(TcpClient client, string applicationName)
        {
            this.client = client;
            stream = client.GetStream();
            ApplicationName = applicationName;
        }

        /// <summary>The application the client asked for in its Init frame.</summary>
        public string ApplicationName { get; private set; }

        public TcpClient Client { get { return client; } }

        /// <summary>False once Close() was called or a read or write failed.</summary>
        public bool Connected { get { return !closed; } }

        /// <summary>
        /// Reads the client's Init frame and answers it. With <paramref name="applicationName"/> null any application
        /// is accepted; otherwise another name is refused (InitResponse ReturnCode 1), the client is closed and null is
        /// returned. Null too when the client closes or sends something else first.
        /// </summary>
        public static PhotonServerConnection Accept(TcpClient client, string applicationName)
        {
            client.NoDelay = true;
            PhotonFrame init;
            try
            {
                init = PhotonFrame.Read(client.GetStream());
            }
            catch (Exception e) when (e is IOException || e is InvalidDataException || e is ObjectDisposedException)
            {
                client.Dispose();
                return null;
            }
            if (init == null || init.Kind != PhotonFrameKind.Init)
            {
                client.Dispose();
                return null;
            }
            object app;
            init.Parameters.TryGetValue(PhotonFrame.ApplicationNameKey, out app);
            string name = app as string;
            PhotonServerConnection conn = new PhotonServerConnection(client, name);
            if (applicationName != null && applicationName != name)
            {
                conn.Send(PhotonFrame.InitResponse(1, "unknown application \"" + name + "\""));
                conn.Close();
                return null;
            }
            if (!conn.Send(PhotonFrame.InitResponse(0, null)))
                return null;
            return conn;
        }

        /// <summary>The next operation from the client; null once the client has closed or the connection failed.</summary>
        public OperationRequest ReceiveRequest()
        {
            while (!closed)
            {
                PhotonFrame frame;
                try
                {
                    frame = PhotonFrame.Read(stream);
                }
                catch (Exception e) when (e is IOException || e is InvalidDataException || e is ObjectDisposedException)
                {
                    Close();
                    return null;
                }
                if (frame == null)
                {
                    Close();
                    return null;
                }
                if (frame.Kind == PhotonFrameKind.OperationRequest)
                    return frame.ToOperationRequest();
                // Anything else from a client is ignored.
            }
            return null;
        }

        /// <summary>Sends a response; false when the connection is closed or the write failed.</summary>
        public bool SendResponse(OperationResponse response)
        {
            return Send(PhotonFrame.From(response));
        }

        /// <summary>Sends an event; false when the connection is closed or the write failed.</summary>
        public bool SendEvent(EventData eventData)
        {
            return Send(PhotonFrame.From(eventData));
        }

        /// <summary>Sends any frame; false when the connection is closed or the write failed.</summary>
        public bool Send(PhotonFrame frame)
        {
            byte[] bytes = frame.ToBytes();
            lock (writeLock)
            {
                if (closed)
                    return false;
                try
                {
                    stream.Write(bytes, 0, bytes.Length);
                    stream.Flush();
                    return true;
                }
                catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is SocketException)
                {
                    Close();
                    return false;
                }
            }
        }

        /// <summary>Closes the connection; the client's next Service() reports StatusCode.Disconnect.</summary>
        public void Close()
        {
            closed = true;
            try
            {
                client.Dispose();
            }
            catch (Exception)
            {
            }
        }

        public void Dispose()
        {
            Close();
        }
    }
}
