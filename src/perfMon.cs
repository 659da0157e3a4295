using System;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic.Devices;

namespace V4
{
    /// <summary>
    /// The machine's processor use (all cores) and memory in use, refreshed each second.
    /// </summary>
    public partial class perfMon : Form
    {
        private PerformanceCounter cpu = new PerformanceCounter("Processor", "% Processor Time", "_Total");
        private ComputerInfo info = new ComputerInfo();

        public perfMon()
        {
            InitializeComponent();
            // The first reading of a rate counter is always 0; the timer's readings follow it.
            cpu.NextValue();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            int load = (int)cpu.NextValue();
            int total = (int)(info.TotalPhysicalMemory / 1048576);
            int used = total - (int)(info.AvailablePhysicalMemory / 1048576);
            progressBarCPU.Value = Math.Min(load, 100);
            labelCPU.Text = "Processor " + load + " %";
            progressBarMem.Value = used * 100 / total;
            labelMem.Text = "Memory " + used + " of " + total + " MB";
        }

        private void perfMon_FormClosed(object sender, FormClosedEventArgs e)
        {
            cpu.Dispose();
        }
    }
}
