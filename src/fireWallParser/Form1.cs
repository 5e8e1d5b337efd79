/*
 * Lets the user load a Kerio security log and an Agnitum block list into queues, echo each one
 * into the output box, and then merge them. flagK and flagA record which files have loaded. Each
 * open handler enables Convert only when both flags are set, and each reader clears its own flag
 * on a malformed line. Convert adds the Kerio addresses that are missing from the Agnitum queue,
 * then writes the merged queue to a dated file and to the output box.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace fireWallParser
{
    public partial class Form1 : Form
    {
        private Queue<AgnitumLog> agnitumLog;
        private Queue<KerioLog> kerioLog;
        /// <summary>
        /// Each open handler sets its flag before calling the reader, so the reader's
        /// format-failure branch can clear it afterwards.
        /// </summary>
        private bool flagK = false;
        private bool flagA = false;
        public Form1()
        {
            InitializeComponent();
            toolStripStatusLabel1.Text = "";
            toolStripProgressBar1.Visible = false;
            // Convert stays disabled until both files load, so its handler never sees a null
            // queue.
            bConvert.Enabled = false;
        }

        private Queue<AgnitumLog> AgnitumFileReader(string fNameAgnitum)
        {
            Queue<AgnitumLog> tmpQueue = new Queue<AgnitumLog>();
            using (StreamReader sr = new StreamReader(fNameAgnitum))
            {
                while (!sr.EndOfStream)
                {
                    string[] tmpRecord = sr.ReadLine().Split(new char[] { ',', '#' });
                    if (tmpRecord.Length == 2)
                    {
                        int numZap;
                        // A line whose first field is not a number, or whose address is empty, is
                        // skipped without any message.
                        if (int.TryParse(tmpRecord[0], out numZap))
                            if (tmpRecord[1].Length > 0)
                            {
                                AgnitumLog aLog = new AgnitumLog()
                                {
                                    n = numZap,
                                    ip = tmpRecord[1],
                                    comment = string.Empty
                                };
                                tmpQueue.Enqueue(aLog);
                            }
                    }
                    else if (tmpRecord.Length == 3)
                    {
                        int numZap;
                        if (int.TryParse(tmpRecord[0], out numZap))
                            if (tmpRecord[1].Length > 0)
                            {
                                AgnitumLog aLog = new AgnitumLog()
                                {
                                    n = numZap,
                                    ip = tmpRecord[1],
                                    comment = tmpRecord[2]
                                };
                                tmpQueue.Enqueue(aLog);
                            }
                    }
                    else
                    {
                        // Any other field count, including a blank line (one field), stops
                        // reading; entries already queued are still returned.
                        MessageBox.Show("File not Agnitum format");
                        tbAgnitumPath.Text = "";
                        flagA = false;
                        bConvert.Enabled = false;
                        break;
                    }
                }
            }
            return tmpQueue;
        }

        private Queue<KerioLog> KerioFileReader(string fNameKerio)
        {
            Queue<KerioLog> tmpQueue = new Queue<KerioLog>();
            using (StreamReader sr = new StreamReader(fNameKerio))
            {
                while (!sr.EndOfStream)
                {
                    // Fields are split on spaces and commas, and the address is expected at index
                    // 6, the seventh field.
                    string[] tmpStr = sr.ReadLine().Split(new char[] { ' ', ','});
                    if (tmpStr.Length >= 7)
                    {
                        if (tmpStr[6].Length > 6 && Char.IsDigit(tmpStr[6].ElementAt(0)))
                        {
                            // Together with the empty-queue branch below, only the first
                            // occurrence of each address is queued; each check is a linear scan of
                            // the queue.
                            if (tmpQueue.Count > 0 && !tmpQueue.Any(x => x.ip == tmpStr[6]))
                            {
                                KerioLog kLog = new KerioLog()
                                {
                                    ip = tmpStr[6],
                                    ipForAgnitum = tmpStr[6] + "-" + tmpStr[6]
                                };
                                tmpQueue.Enqueue(kLog);
                            }
                            else if (tmpQueue.Count == 0)
                            {
                                KerioLog kLog = new KerioLog()
                                {
                                    ip = tmpStr[6],
                                    ipForAgnitum = tmpStr[6] + "-" + tmpStr[6]
                                };
                                tmpQueue.Enqueue(kLog);
                            }
                        }
                    }
                    else
                    {
                        // A line with fewer than seven fields, a blank line included, stops
                        // reading; addresses found so far are kept.
                        MessageBox.Show("File not Kerio format");
                        tbKerioPath.Text = "";
                        flagK = false;
                        bConvert.Enabled = false;
                        break;
                    }
                }
            }
            return tmpQueue;
        }
        private void bOpenKerio_Click(object sender, EventArgs e)
        {
            DialogResult res = ofdKerio.ShowDialog();
            if (res == DialogResult.OK)
            {
                tbKerioPath.Text = ofdKerio.FileName;
                flagK = true;
                kerioLog = KerioFileReader(ofdKerio.FileName);
                toolStripStatusLabel1.Text = $"Kerio DB loaded: Total records {kerioLog.Count}";

                // Displayed numbers count from 1 in queue order and are not stored; the list is
                // appended to whatever the box already shows.
                int n = 1;
                foreach (KerioLog line in kerioLog)
                {
                    tbOutput.Text += Environment.NewLine + n.ToString() + "," + line.ipForAgnitum;
                    n++;
                }
                if (flagA == true && flagK == true)
                    bConvert.Enabled = true;
            }
        }

        private void bOpenAgnitum_Click(object sender, EventArgs e)
        {
            DialogResult res = ofdAgnitum.ShowDialog();
            if (res == DialogResult.OK)
            {
                tbAgnitumPath.Text = ofdAgnitum.FileName;
                flagA = true;
                agnitumLog = AgnitumFileReader(ofdAgnitum.FileName);
                toolStripStatusLabel1.Text = $"Agnitum DB loaded: Total records {agnitumLog.Count}";
                foreach (AgnitumLog line in agnitumLog)
                    tbOutput.Text += Environment.NewLine + line.ToString();
                if (flagA == true && flagK == true)
                    bConvert.Enabled = true;
            }
        }

        private void bConvert_Click(object sender, EventArgs e)
        {
            // New entries are numbered on from the current count: with 5 existing entries and 2
            // new addresses, they get 6 and 7, and 2 is reported as imported.
            int n1 = agnitumLog.Count;
            int n2 = n1;
            foreach (KerioLog item in kerioLog)
            {
                // Matching uses the range form, so an existing entry stored as a bare address is
                // not treated as a duplicate; because new entries stay in the queue, a second
                // click imports nothing.
                if (!agnitumLog.Any(x => x.ip == item.ipForAgnitum))
                {
                    n2++;
                    agnitumLog.Enqueue(new AgnitumLog
                    {
                        n = n2,
                        ip = item.ipForAgnitum,
                        comment = "imported from Kerio"
                    });
                }
            }
            tbOutput.Text = Environment.NewLine + $"Total imported: {n2-n1}";

            // The name is relative and built from the short date with '/' replaced by '.', so the
            // file lands in the current directory and a second run on the same day overwrites it.
            string appendFilePath = DateTime.Now.ToShortDateString().Replace('/', '.') + "_ForAgnitum.txt";
            using (StreamWriter sw = new StreamWriter(appendFilePath))
            {
                foreach (AgnitumLog item in agnitumLog)
                {
                    sw.WriteLine(item.ToString());
                    tbOutput.Text += Environment.NewLine + item.ToString();
                }
            }
            // n2 equals the final queue count, which is the number of lines written.
            toolStripStatusLabel1.Text = $"Total records: {n2} exported to {appendFilePath}";
        }
    }
}
