/*
 * Runs as a scheduled async worker that, when Run is called, keeps the passed BackgroundWorker for
 * the BackgroundWorker property, then creates an MsmqEmailSender and calls its Receive. The
 * schedule properties give a 00:01:00 to 23:59:59 window and a one-second interval.
 */
using System.ComponentModel;
using Mellatec.Server.Services.Contracts;

namespace Mellatec.Trace.Services
{
    using Mellatec.Email.Services;

    public class EmailSenderWorker:IAsyncWorker
    {
        private BackgroundWorker _bw;
        private MsmqEmailSender _listener;

        public BackgroundWorker BackgroundWorker
        {
            get { return _bw; }
        }

        public string Description { get; }

        public System.TimeSpan EndTime
        {
            get { return new System.TimeSpan(23, 59, 59); }
        }

        public System.TimeSpan FromTime
        {
            get { return new System.TimeSpan(0, 1, 0); }
        }

        public string GroupName { get; }

        public int IntevalSecondes
        {
            get { return 1; }
        }

        public string Name
        {
            get
            {
                return "邮件机制";
            }
        }
        public void Run(BackgroundWorker bw)
        {
            _bw = bw;
          
                // Each Run call creates a new sender and replaces the one kept from any earlier
                // call.
                _listener = new MsmqEmailSender();
                _listener.Receive();
        }
    }
}
