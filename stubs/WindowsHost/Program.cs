// Stand-in for the Windows side that resource.exe reads and Mono on Linux lacks: the performance
// counters Memory\Available MBytes and PhysicalDisk(_Total)\% Disk Time, fed from /proc, and the
// HKCU Run key. Mono keeps counter categories per process, so this launcher creates them and then
// runs the resource.exe named on its command line in a new AppDomain of the same process.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Microsoft.Win32;

namespace WindowsHost
{
    static class Program
    {
        static int Main(string[] args)
        {
            string exe = Path.GetFullPath(args[0]);
            PerformanceCounter available = Create("Memory", "Available MBytes", PerformanceCounterCategoryType.SingleInstance, "");
            PerformanceCounter diskTime = Create("PhysicalDisk", "% Disk Time", PerformanceCounterCategoryType.MultiInstance, "_Total");
            Registry.CurrentUser.CreateSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run").Close();

            Thread feeder = new Thread(() =>
            {
                Stopwatch clock = Stopwatch.StartNew();
                long busyPrev = DiskBusyMilliseconds();
                long timePrev = 0;
                while (true)
                {
                    available.RawValue = MemAvailableKb() / 1024;
                    Thread.Sleep(250);
                    long busy = DiskBusyMilliseconds();
                    long time = clock.ElapsedMilliseconds;
                    diskTime.RawValue = (busy - busyPrev) * 100 / Math.Max(time - timePrev, 1);
                    busyPrev = busy;
                    timePrev = time;
                }
            });
            feeder.IsBackground = true;
            feeder.Start();

            AppDomainSetup setup = new AppDomainSetup();
            setup.ApplicationBase = Path.GetDirectoryName(exe);
            setup.ConfigurationFile = exe + ".config";
            return AppDomain.CreateDomain("resource", null, setup).ExecuteAssembly(exe);
        }

        static PerformanceCounter Create(string category, string counter, PerformanceCounterCategoryType type, string instance)
        {
            CounterCreationDataCollection counters = new CounterCreationDataCollection();
            counters.Add(new CounterCreationData(counter, counter, PerformanceCounterType.NumberOfItems64));
            PerformanceCounterCategory.Create(category, category, type, counters);
            return new PerformanceCounter(category, counter, instance, false);
        }

        static long MemAvailableKb()
        {
            string line = File.ReadAllLines("/proc/meminfo").First(l => l.StartsWith("MemAvailable:"));
            return long.Parse(line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[1]);
        }

        /// <summary>
        /// Weighted milliseconds spent on I/O (the 11th statistic of /proc/diskstats), summed over
        /// the whole disks: those with a device under /sys/block, so no partitions or virtual ones.
        /// </summary>
        static long DiskBusyMilliseconds()
        {
            long sum = 0;
            foreach (string line in File.ReadAllLines("/proc/diskstats"))
            {
                string[] f = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (Directory.Exists("/sys/block/" + f[2] + "/device"))
                {
                    sum += long.Parse(f[13]);
                }
            }
            return sum;
        }
    }
}
