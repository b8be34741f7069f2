// Stand-in for Aspose.Email's POP3 client: the members that MainWindow calls, handing the work
// on to MailKit's Pop3Client.
using System;
using MailKit.Security;

namespace Aspose.Email.Clients.Pop3
{
    public class Pop3Client : IDisposable
    {
        private readonly MailKit.Net.Pop3.Pop3Client client = new MailKit.Net.Pop3.Pop3Client();

        /// <summary>
        /// Connects to the server and signs in; throws when the server can't be reached or
        /// refuses the sign-in. Auto takes SSL on port 995.
        /// </summary>
        public Pop3Client(string host, int port, string username, string password)
        {
            try
            {
                client.Connect(host, port, SecureSocketOptions.Auto);
                client.Authenticate(username, password);
            }
            catch
            {
                client.Dispose();
                throw;
            }
        }

        public int GetMessageCount()
        {
            return client.GetMessageCount();
        }

        public void Dispose()
        {
            if (client.IsConnected)
                client.Disconnect(true);
            client.Dispose();
        }
    }
}
