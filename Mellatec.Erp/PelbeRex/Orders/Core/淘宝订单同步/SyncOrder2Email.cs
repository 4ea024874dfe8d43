/*
 * Pulls order-shipment notification emails from a mailbox and turns each into a Mails2SyncOrders
 * record carrying an order id, a MallID and, for one sender, the logistics company and waybill
 * number. GetMails2IMAP connects over IMAP with the given account settings, fetches every unseen
 * INBOX message and marks it seen afterwards. GetMails does the same filtering over an existing
 * POP3 client's message list. Both paths match on a fixed sender address plus a subject phrase and
 * then cut values out of the HTML body with GetStr, using the marker strings held in the fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PelbeRex.Orders.Core.淘宝订单同步
{
    public class SyncOrder2Email
    {
        private static SyncOrder2Email _instance;
        /// <summary>
        /// Lazy singleton: the first access builds the instance and runs Init once, and later
        /// accesses return that same object, so the UIDs list and client fields are shared by every
        /// caller.
        /// </summary>
        public static SyncOrder2Email Instance
        {
            get
            {
                if(_instance == null)
                {
                    _instance = new SyncOrder2Email();
                    _instance.Init();
                }

                return _instance;
            }
        }
        private void Init()
        {
      
        }
        private LumiSoft.Net.POP3.Client.POP3_Client popClient;
        /// <summary>
        /// POP3 message UIDs already handled by GetMails; it is kept for the life of the singleton,
        /// so a UID seen on an earlier call is skipped on later calls.
        /// </summary>
        List<string> UIDs = new List<string>();
        /// <summary>
        /// Walks popClient.Messages and returns one record per matching shipment notice, using the
        /// same sender and subject rules as the IMAP path but without SendOn.
        /// </summary>
        private List<Mellatec.Data.SqlClient.Mails2SyncOrders> GetMails()
        {
            List<Mellatec.Data.SqlClient.Mails2SyncOrders> mails = new List<Mellatec.Data.SqlClient.Mails2SyncOrders>();
            foreach (LumiSoft.Net.POP3.Client.POP3_ClientMessage message in popClient.Messages)
            {
                try
                {
                    // The UID is recorded before parsing, so a message that fails later in this
                    // block is still skipped on the next call.
                    if (UIDs.Contains(message.UID)) continue;
                    UIDs.Add(message.UID);
                    // Only the header is parsed first, so the sender and subject can be checked
                    // before the full message is downloaded with MessageToByte.
                    var mail = LumiSoft.Net.Mail.Mail_Message.ParseFromByte(message.HeaderToByte());
                    if (mail.From != null)
                    {
                        //来自邮件的发件人
                        string fromMail = mail.From[0].Address;
                        //必须是发货通知邮件
                        if ((fromMail == "trade@alitrade.1688.com") && (mail.Subject.ToString().Contains("卖家已经发货")))
                        {
                            //解析邮件
                            LumiSoft.Net.Mail.Mail_Message msg = LumiSoft.Net.Mail.Mail_Message.ParseFromByte(message.MessageToByte());
                            if (msg == null) continue;
                            //获取邮件正文
                            string mailBody = msg.BodyHtmlText;
                            string strContents = "";

                            Mellatec.Data.SqlClient.Mails2SyncOrders _m = new Mellatec.Data.SqlClient.Mails2SyncOrders();
                            // The three GetStr calls are chained through strContents: the company
                            // is searched only after the order number and the waybill only after
                            // the company, so the body must list them in that order. If the order
                            // marker is missing, strContents stays empty and both later fields
                            // come back empty.
                            _m.OutID = GetStr(mailBody, ordersf, orderef, ref strContents);
                            _m.MallID = 15;
                            _m.LogisticsCompany = GetStr(strContents, tradenamesf, tradenoef, ref strContents);
                            _m.LogisticsNo = GetStr(strContents, tradenosf, tradenoef, ref strContents);
                            mails.Add(_m);
                        }
                        //必须是发货通知邮件
                        if ((fromMail == "service@mc.mail.taobao.com") && (mail.Subject.ToString().Contains("卖家发货提醒")))
                        {
                            //解析邮件
                            LumiSoft.Net.Mail.Mail_Message msg = LumiSoft.Net.Mail.Mail_Message.ParseFromByte(message.MessageToByte());
                            if (msg == null) continue;
                            //获取邮件正文
                            string mailBody = msg.BodyHtmlText;
                            string strContents = "";

                            Mellatec.Data.SqlClient.Mails2SyncOrders _m = new Mellatec.Data.SqlClient.Mails2SyncOrders();
                            _m.MallID =1;
                            // For this sender only the order id is taken: the text between the
                            // first "您的订单" and the next full-width comma "，".
                            _m.OutID = GetStr(mailBody, "您的订单", "，", ref strContents);
                            mails.Add(_m);
                        }

                    }
                }
                catch (Exception ex)
                {
                    // Any failure stops the whole loop and surfaces as a new Exception carrying
                    // only the original message text.
                    throw new Exception(ex.Message);
                }
            }

            return mails;
        }



        /// <summary>
        /// Start and end markers around the order number in the notice HTML, including its exact
        /// line breaks and tabs, so any change in the mail's whitespace makes the lookup return
        /// empty.
        /// </summary>
        private string ordersf = "订单号：\r\n\t\t\t\t\t\t\t</font>\r\n\t\t\t\t\t\t</strong>\r\n\t\t\t\t\t</td>\r\n\t\t\t\t\t<td width=\"75%\" style=\"border-bottom:1px dotted #D9E9FF\">\r\n\t\t\t\t\t\t";
        private string orderef = "\r\n\t\t\t\t\t</td>";

        /// <summary>
        /// Markers around the paid amount text, ending before the "元" unit.
        /// </summary>
        private string amountsf = "实付款：\r\n\t\t\t\t\t\t<em style=\"font: bold 16px Verdana; color: #FF7300; padding: 0 4px;\">\r\n\t\t\t\t\t\t\t";

        private string amountef = "\r\n\t\t\t\t\t\t</em>\r\n\t\t\t\t\t\t\t\t\t\t\t\t元";


        /// <summary>
        /// Start marker for the logistics company name. The end marker used with it in both paths
        /// is tradenoef, which holds the same text as tradenameef.
        /// </summary>
        private string tradenamesf = "物流公司名称：\r\n\t\t\t\t</strong>\r\n\t\t\t</font>\r\n\t\t</td>\r\n\t\t<td valign=\"top\" bgcolor=\"#FFFFFF\" class=\"lh13\" style=\"border:1px solid #EAD699;\">\r\n\t\t\t";

        private string tradenameef = "\r\n\t\t</td>";


        /// <summary>
        /// Start marker for the waybill number cell.
        /// </summary>
        private string tradenosf = "运单号：\r\n\t\t\t\t</strong>\r\n\t\t\t</font>\r\n\t\t</td>\r\n\t\t<td valign=\"top\" bgcolor=\"#FFFFFF\" class=\"lh13\" style=\"border:1px solid #EAD699;\">\r\n\t\t\t";

        private string tradenoef = "\r\n\t\t</td>";


        /// <summary>
        /// Returns the text between the first strBeginFlag and the next strEndFlag after it, and
        /// puts the rest after strEndFlag into strAfterContent. Example: source "a[X]b]c", flags
        /// "[" and "]" give "X", with strAfterContent "b]c". If either flag is not found it returns
        /// "" and leaves strAfterContent unchanged. A null strSource throws from IndexOf.
        /// </summary>
        private string GetStr(string strSource, string strBeginFlag, string strEndFlag, ref string strAfterContent)
        {
            string str = "";
            int iBegin = strSource.IndexOf(strBeginFlag);
            if (iBegin >= 0)
            {
                strSource = strSource.Substring(iBegin + strBeginFlag.Length);
                if (String.IsNullOrEmpty(strEndFlag))
                {
                    // With an empty end flag, nothing is extracted; the caller gets "" and
                    // everything after the start flag in strAfterContent.
                    strAfterContent = strSource;
                    return "";
                }
                else
                {
                    iBegin = strSource.IndexOf(strEndFlag);
                    if (iBegin >= 0)
                    {
                        str = strSource.Substring(0, iBegin);
                        strAfterContent = strSource.Substring(iBegin + strEndFlag.Length);
                    }
                    else
                    {
                        str = "";
                    }
                }
            }
            else
            {
                str = "";
            }
            return str;
        }

        /// <summary>
        /// Created per call in GetMails2IMAP and disposed and cleared in its finally block, so it
        /// is null between calls.
        /// </summary>
        private LumiSoft.Net.IMAP.Client.IMAP_Client client;

        /// <summary>
        /// Connects with the account, host, port and SSL setting from semail, reads all unseen
        /// INBOX messages, builds records for matching notices with SendOn set from the message
        /// date, and then marks every fetched message seen.
        /// </summary>
        public List<Mellatec.Data.SqlClient.Mails2SyncOrders> GetMails2IMAP(Mellatec.Data.SqlClient.SyncOrderEmail semail)
        {
           
                string poputUsername = semail.Email;
                string poputPassword = semail.Password;
                string imapService = semail.IMAPService;
                int poppService = semail.Port;
                bool usePopSsl = semail.IsSSL;

            List<Mellatec.Data.SqlClient.Mails2SyncOrders> mails = new List<Mellatec.Data.SqlClient.Mails2SyncOrders>();
            try
            {
                client = new LumiSoft.Net.IMAP.Client.IMAP_Client();
                client.Connect(imapService, poppService, usePopSsl);
                client.Login(poputUsername, poputPassword);
                client.SelectFolder("INBOX");
                client.Timeout = 0;
                LumiSoft.Net.IMAP.Client.IMAP_Client_FetchHandler trashEmail = new LumiSoft.Net.IMAP.Client.IMAP_Client_FetchHandler();
                // The search returns the ids of messages without the Seen flag, which is what
                // limits each run to mail not processed before.
                int[] uids = client.Search(false, "UTF-8", "unseen");

                if (uids.Count() > 0)
                {
                    // The ids are joined into a comma list for the fetch set; for example, ids 4,
                    // 7 and 9 become "4,7,9".
                    LumiSoft.Net.IMAP.IMAP_t_SeqSet seqSet = LumiSoft.Net.IMAP.IMAP_t_SeqSet.Parse(String.Join(",", uids));
                    List<string> fetchedUids = new List<string>();
                    // The handler runs once per fetched message. It receives the envelope, UID,
                    // flags, internal date and full RFC822 body, and all parsing happens inside
                    // it.
                    client.Fetch(false, seqSet, new LumiSoft.Net.IMAP.IMAP_t_Fetch_i[] { new LumiSoft.Net.IMAP.IMAP_t_Fetch_i_Envelope(), new LumiSoft.Net.IMAP.IMAP_t_Fetch_i_Uid(), new LumiSoft.Net.IMAP.IMAP_t_Fetch_i_Flags(), new LumiSoft.Net.IMAP.IMAP_t_Fetch_i_InternalDate(), new LumiSoft.Net.IMAP.IMAP_t_Fetch_i_Rfc822() }, delegate (object s, LumiSoft.Net.EventArgs<LumiSoft.Net.IMAP.IMAP_r_u> e)
                    {
                        try
                        {
                            LumiSoft.Net.IMAP.IMAP_r_u_Fetch fetch = (e.Value as LumiSoft.Net.IMAP.IMAP_r_u_Fetch);
                            if (fetch.Rfc822 != null)
                            {
                                // The body stream is rewound before parsing so the whole message
                                // is read from its start. It is closed right after parsing because
                                // only the parsed message is used afterwards.
                                fetch.Rfc822.Stream.Position = 0;
                                LumiSoft.Net.Mail.Mail_Message message = LumiSoft.Net.Mail.Mail_Message.ParseFromStream(fetch.Rfc822.Stream);
                                fetch.Rfc822.Stream.Close();

                                if (message.From != null)
                                {
                                    // Unlike the POP3 path, the sender is matched with Contains on
                                    // the whole From text rather than an exact compare on the
                                    // first address.
                                    if (message.From.ToString().Contains("trade@alitrade.1688.com") && (message.Subject.ToString().Contains("卖家已经发货")))
                                    {


                                        string mailBody = message.BodyHtmlText;
                                        string strContents = "";

                                        Mellatec.Data.SqlClient.Mails2SyncOrders _m = new Mellatec.Data.SqlClient.Mails2SyncOrders();
                                        _m.OutID = GetStr(mailBody, ordersf, orderef, ref strContents);
                                        _m.MallID = 15;
                                        _m.LogisticsCompany = GetStr(strContents, tradenamesf, tradenoef, ref strContents);
                                        _m.LogisticsNo = GetStr(strContents, tradenosf, tradenoef, ref strContents);
                                        _m.SendOn = message.Date;
                                        mails.Add(_m);
                                    }
                                    if (message.From.ToString().Contains("service@mc.mail.taobao.com") && (message.Subject.ToString().Contains("卖家发货提醒")))
                                    {
      
                                        //获取邮件正文
                                        string mailBody = message.BodyHtmlText;
                                        string strContents = "";

                                        Mellatec.Data.SqlClient.Mails2SyncOrders _m = new Mellatec.Data.SqlClient.Mails2SyncOrders();
                                        _m.MallID = 1;
                                        _m.OutID = GetStr(mailBody, "您的订单", "，", ref strContents);
                                        _m.SendOn = message.Date;
                                        mails.Add(_m);
                                    }
                                }

                                // Every message that had a body is queued for marking, matched or
                                // not, so non-matching mail is also marked seen and not fetched
                                // again.
                                fetchedUids.Add(fetch.UID.UID.ToString());

                            }

                        }
                        catch (Exception ex)
                        {
                            throw new Exception(ex.Message);
                        }
                    });

                    // Flags are set only after Fetch returns. If the handler throws, the exception
                    // ends the call before this loop, so none of that batch is marked seen and all
                    // of it is fetched again next time.
                    foreach (var uid in fetchedUids)
                    {
                        LumiSoft.Net.IMAP.IMAP_SequenceSet uids2 = new LumiSoft.Net.IMAP.IMAP_SequenceSet();
                        uids2.Parse(uid);
                        // The first argument is true here because the set holds the message's UID,
                        // while the search and fetch above passed false.
                        client.StoreMessageFlags(true, uids2, LumiSoft.Net.IMAP.IMAP_Flags_SetType.Add, LumiSoft.Net.IMAP.IMAP_MessageFlags.Seen);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                // The finally block disposes the connection on success and on failure alike, and
                // sets the field back to null.
                if (client != null)
                {
                    client.Dispose();
                    client = null;
                }
            }

            return mails;
        }


    }
}
