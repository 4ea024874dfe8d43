/*
 * Resolves two host names to IP addresses and stores each address against a fixed set of user IDs
 * in the User2MacAddress table, adding a row only where that user and address pair is not already
 * stored. The scheduling properties give a run window and a two-hour interval. Run keeps the
 * worker it receives so the BackgroundWorker property returns it. All new rows are written in one
 * SaveChanges at the end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Messages;
using Mellatec.Server.Services.Contracts;

namespace Mellatec.Passport.Services
{
    public class UpdateIp2UserWorker : IAsyncWorker
    {
        #region Members

        private BackgroundWorker _bw;

        /// <summary>
        /// Users whose rows receive the resolved addresses; IDs with no matching Users row are
        /// skipped.
        /// </summary>
        private int[] userids = new int[] { 1090002323, 1090002378, 1090002318, 1090002437, 1090002353, 1090002360, 1090002413, 1090002349 };

        #endregion

        #region Properties

        public BackgroundWorker BackgroundWorker => _bw;

        public string Description
        {
            get { return string.Empty; }
        }

        public TimeSpan EndTime
        {
            get { return new TimeSpan(23, 59, 59); }
        }

        public TimeSpan FromTime
        {
            get { return new TimeSpan(0, 1, 0); }
        }

        public string GroupName
        {
            get { return string.Empty; }
        }

        public int IntevalSecondes
        {
            // 2 * 3600 = 7200 seconds, so two hours between runs.
            get { return 2 * 3600; }
        }

        public string Name
        {
            get { return "获取柬埔寨最新外网IP"; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// 运行
        /// </summary>
        /// <param name="bw"></param>
        public void Run(BackgroundWorker bw)
        {
            //获取柬埔寨ip
            _bw = bw;

            string host = "office-gateway.example";
            string host1 = "office-gateway1.example";

            // If either name fails to resolve, Dns.GetHostAddresses throws and Run ends before
            // touching the database.
            List<IPAddress> ips =
                Dns.GetHostAddresses(host).ToList();
            ips.AddRange(Dns.GetHostAddresses(host1).ToList());

            if (ips.Count > 0)
            {

                using (PassportEntities passport = new PassportEntities())
                {
                    var users = passport.Users.Where(p => userids.Contains(p.UserID)).ToList();
                    // Distinct drops an address returned by both hosts, because the existence
                    // check below queries the database and would not see rows added earlier in
                    // this run but not yet saved.
                    foreach (IPAddress ip in ips.Distinct())
                    {
                        string ipStr = ip.ToString();
                        foreach (var user in users)
                        {
                            //检查有无数据
                            if (passport.User2MacAddress.Where(p => p.UserID == user.UserID && p.MacAddress == ipStr).FirstOrDefault() == null)
                            {
                                var u2a = new User2MacAddress();
                                u2a.ID = Guid.NewGuid();
                                u2a.UserID = user.UserID;
                                u2a.MacAddress = ipStr;
                                passport.User2MacAddress.AddObject(u2a);
                            }
                        }
                    }
                    // Saves every added pair at once, and still runs when nothing was added.
                    passport.SaveChanges();
                }
            }
        }

        #endregion
    }
}
