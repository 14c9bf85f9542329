using System;
using System.Timers;

namespace welveRo
{
    /// <summary>
    /// Every 5 seconds, while started, rebuilds the list of advertisements allowed to run at the
    /// current moment from the campaign manager.
    /// </summary>
    public class fmQueue
    {
        private fmCampaignManager campManager;
        private fmAdvertisement[] list;
        private Timer timer;
        private int count = 0;

        public fmQueue(fmCampaignManager campaignManager)
        {
            // Fixed capacity of 100; once every slot is filled, Add drops further advertisements
            // without an error.
            list = new fmAdvertisement[100];
            campManager = campaignManager;
            timer = new Timer();
            timer.Interval = 5000;
            timer.Enabled = false;

            timer.Elapsed += new ElapsedEventHandler(timer_Elapsed);
        }

        public fmAdvertisement this[int index]
        {
            get
            {
                return list[index];
            }
        }

        public int Count
        {
            get
            {
                return count;
            }
        }

        /// <summary>
        /// Fills the first empty slot; count rises only when a free slot was found.
        /// </summary>
        private void Add(fmAdvertisement Advertisement)
        {
            for (int i = 0; i < list.Length; i++)
            {
                if (list[i] == null)
                {
                    list[i] = Advertisement;
                    count++;
                    break;
                }
            }
        }

        public void Clear()
        {
            for (int i = 0; i < list.Length; i++)
            {
                list[i] = null;
            }
            count = 0;
        }

        /// <summary>
        /// Elapsed first fires one interval after Start, so the list stays empty for the first 5
        /// seconds.
        /// </summary>
        public void Start()
        {
            timer.Enabled = true;
            timer.Start();
        }

        public void Stop()
        {
            timer.Stop();
            timer.Enabled = false;
        }

        private void timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (campManager != null)
            {
                // Cleared on every tick so that campaigns which are no longer in their time window
                // drop out.
                Clear();
                for (int i = 0; i < campManager.Count; i++)
                {
                    if (campManager[i].Rule == ScheduleRules.Custom)
                    {
                        DayOfWeek d = DateTime.Now.DayOfWeek;
                        // Reparsing the short time string drops the seconds, and the result
                        // carries today's date.
                        DateTime n = DateTime.Parse(DateTime.Now.ToShortTimeString());

                        for (int j = 0; j < campManager[i].Days.Count; j++)
                        {
                            // A campaign is added once for each matching entry in Days, so a day
                            // listed twice queues it twice.
                            if ((campManager[i].Days[j] == d) && (campManager[i].Start <= n) && (campManager[i].End >= n))
                            {
                                Add(campManager[i]);
                            }
                        }
                    }
                    else
                    {
                        // Campaigns with any rule other than Custom are queued on every tick,
                        // whatever the day or time.
                        Add(campManager[i]);
                    }
                }
            }
        }
    }
}
