/*
 * Runs SyncOrder2Email against a minimal IMAP server on the loopback interface. ImapServer accepts
 * one connection on its own background thread, records each command without its tag, answers
 * SEARCH and FETCH from a fixed list of raw messages, and signals Done when the last message is
 * flagged and Closed when the client disconnects. The tests check the mails the client returns,
 * then wait on those signals, since the server thread may still be recording commands after the
 * client call has returned.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Mellatec.Data.SqlClient;
using PelbeRex.Orders.Core.淘宝订单同步;
using Xunit;

namespace Erp.Tests
{
    public class Part023MailSyncTests
    {
        // A shop's shipping notice in the mailbox becomes an order to sync (its outside order number and mall), and
        // the notice is marked as read; other mail is left aside.
        [Fact]
        public void ShippingNoticesInTheMailboxBecomeOrdersToSync()
        {
            // The sender and subject are RFC 2047 base64 encoded words and the HTML part is
            // base64, so the order number 3389012 only appears once the client decodes the headers
            // and that body part.
            string notice = "From: =?UTF-8?B?" + Convert.ToBase64String(Encoding.UTF8.GetBytes("淘宝网")) + "?= <service@mc.mail.taobao.com>\r\n"
                + "Subject: =?UTF-8?B?" + Convert.ToBase64String(Encoding.UTF8.GetBytes("卖家发货提醒")) + "?=\r\n"
                + "Date: Tue, 1 Dec 2026 10:20:30 +0000\r\n"
                + "MIME-Version: 1.0\r\nContent-Type: multipart/alternative; boundary=\"b1\"\r\n\r\n"
                + "--b1\r\nContent-Type: text/plain; charset=utf-8\r\n\r\nplain\r\n"
                + "--b1\r\nContent-Type: text/html; charset=utf-8\r\nContent-Transfer-Encoding: base64\r\n\r\n"
                + Convert.ToBase64String(Encoding.UTF8.GetBytes("<p>您的订单3389012，卖家已发货</p>")) + "\r\n--b1--\r\n";
            // A message from another sender whose HTML body follows the same pattern with order
            // number 1; it must not become an order.
            string other = "From: someone@example.com\r\nSubject: hello\r\nDate: Tue, 1 Dec 2026 10:20:30 +0000\r\nContent-Type: text/html\r\n\r\n<p>您的订单1，</p>\r\n";
            var server = new ImapServer(new[] { notice, other });

            List<Mails2SyncOrders> mails = SyncOrder2Email.Instance.GetMails2IMAP(new SyncOrderEmail
            {
                Email = "orders@example.com", Password = "secret", IMAPService = "127.0.0.1", Port = server.Port, IsSSL = false
            });

            Mails2SyncOrders mail = Assert.Single(mails);
            Assert.Equal("3389012", mail.OutID);
            Assert.Equal(1, mail.MallID);
            // Compared in UTC because SendOn may come back in local time; the header's +0000
            // offset fixes the instant.
            Assert.Equal(new DateTime(2026, 12, 1, 10, 20, 30, DateTimeKind.Utc), mail.SendOn.ToUniversalTime());
            // Commands is filled on the server thread, so the test waits until the last message's
            // STORE has been recorded before looking at it.
            server.Done.WaitOne(5000);
            Assert.Contains("LOGIN \"orders@example.com\" \"secret\"", server.Commands);
            // Both messages are flagged as seen, the one turned into an order and the one set
            // aside.
            Assert.Contains("UID STORE 101 +FLAGS (\\Seen)", server.Commands);
            Assert.Contains("UID STORE 102 +FLAGS (\\Seen)", server.Commands);
        }

        // The connection to the mailbox is closed once it has been read.
        [Fact]
        public void TheMailboxConnectionIsClosedAfterReading()
        {
            var server = new ImapServer(new string[0]);

            SyncOrder2Email.Instance.GetMails2IMAP(new SyncOrderEmail
            {
                Email = "orders@example.com", Password = "secret", IMAPService = "127.0.0.1", Port = server.Port, IsSSL = false
            });

            // Closed is set only when the server reads end of stream, i.e. the client closed its
            // side; with no messages Done is never set, so this test waits on Closed instead.
            Assert.True(server.Closed.WaitOne(5000));
        }

        // A mailbox answering the commands SyncOrder2Email sends, with the given unseen messages (UIDs 101, 102 ...).
        private class ImapServer
        {
            /// <summary>
            /// Port 0 lets the operating system choose a free port, which Port reads back after
            /// Start.
            /// </summary>
            private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            public readonly List<string> Commands = new List<string>();
            public readonly ManualResetEvent Done = new ManualResetEvent(false);
            public readonly ManualResetEvent Closed = new ManualResetEvent(false);

            public ImapServer(string[] messages)
            {
                listener.Start();
                // A background thread, so a client that never connects or never disconnects cannot
                // keep the test process alive.
                new Thread(() => Serve(messages)) { IsBackground = true }.Start();
            }

            public int Port
            {
                get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
            }

            private void Serve(string[] messages)
            {
                // Only one client is accepted; a second connection would get no answer.
                using (TcpClient client = listener.AcceptTcpClient())
                using (NetworkStream stream = client.GetStream())
                {
                    var reader = new StreamReader(stream, Encoding.UTF8);
                    Action<string> write = text => { byte[] b = Encoding.UTF8.GetBytes(text); stream.Write(b, 0, b.Length); };
                    write("* OK ready\r\n");
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        // Each client line must be a tag, a space and the command; only the
                        // command part is recorded, which is what the tests search for.
                        string tag = line.Substring(0, line.IndexOf(' '));
                        string command = line.Substring(tag.Length + 1);
                        lock (Commands) Commands.Add(command);
                        if (command.StartsWith("SEARCH"))
                        {
                            var numbers = new List<string>();
                            // SEARCH answers with sequence numbers 1 to n, so every message counts
                            // as found.
                            for (int i = 1; i <= messages.Length; i++) numbers.Add(i.ToString());
                            write("* SEARCH " + string.Join(" ", numbers) + "\r\n");
                        }
                        else if (command.StartsWith("FETCH"))
                        {
                            // FETCH returns every message whatever range was asked for; message i
                            // gets sequence number i+1 and UID 101+i.
                            for (int i = 0; i < messages.Length; i++)
                            {
                                byte[] body = Encoding.UTF8.GetBytes(messages[i]);
                                // The literal length in braces is the UTF-8 byte count, not the
                                // character count, since the Chinese text takes more bytes than
                                // characters and the client reads exactly that many bytes.
                                write("* " + (i + 1) + " FETCH (UID " + (101 + i) + " FLAGS () RFC822 {" + body.Length + "}\r\n");
                                stream.Write(body, 0, body.Length);
                                write(")\r\n");
                            }
                        }
                        // Every command, known or not, gets a tagged OK, so LOGIN and STORE
                        // succeed with no further handling.
                        write(tag + " OK done\r\n");
                        // The last UID is 100 + n, so with two messages this matches UID STORE
                        // 102; with none it never matches and Done stays unset.
                        if (command.StartsWith("UID STORE " + (100 + messages.Length)))
                        {
                            Done.Set();
                        }
                    }
                    // ReadLine returned null: the client closed the connection.
                    Closed.Set();
                }
            }
        }
    }
}
