/*
 * Stores per-test chart data as one JSON file per entry name under ./PlotData, relative to the
 * working directory. Move later exports an entry as tab-separated text into another folder. Every
 * file operation is serialized through a single lock object, so concurrent calls within the
 * process never interleave. PlotData holds the leak-rate and vacuum series with their settings;
 * HSpanArea describes a tagged horizontal span.
 */
using Newtonsoft.Json;
using CALDARO.Common.Extention;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace CALDARO.FENMERO
{
    internal static class PlotDataStorager
    {
        private const string PlotDataDir = "./PlotData";
        private static object _locker = new object();
        public static void Save(string entryName, PlotData plotData)
        {
            // Validation runs before the lock and before anything is created, so rejected data
            // leaves no directory or file behind.
            if (plotData.LeakRateDatas.Count == 0)
            {
                throw new ArgumentException("Leak rate data cannot be empty!");
            }
            // GetFiledText indexes both series with the same index, which this equal-length rule
            // makes safe for saved data.
            if (plotData.LeakRateDatas.Count != plotData.VacuumDegreeDatas.Count)
            {
                throw new ArgumentException("The number of leak rate data and vacuum degree data is not equal!");
            }

            lock (_locker)
            {
                var dir = PlotDataDir;
                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
                string dataPath = dir + "/" + entryName;

                // An existing entry is never overwritten; saving the same name twice throws
                // instead.
                if (File.Exists(dataPath))
                {
                    throw new ArgumentException($"[{dataPath}]Storage key already exists!");
                }
                using (var fileStream = File.Create(dataPath))
                {
                    using (StreamWriter streamWriter = new StreamWriter(fileStream))
                    {
                        // Everything is serialized, including HSpanAreas and the settings, so Read
                        // returns the same shape that was saved.
                        var json = JsonConvert.SerializeObject(plotData);
                        streamWriter.Write(json);
                        streamWriter.Flush();
                        streamWriter.Close();
                    }
                }
            }
        }

        public static PlotData Read(string entryName)
        {
            lock (_locker)
            {
                string dataPath = PlotDataDir + "/" + entryName;
                if (!File.Exists(dataPath))
                {
                    throw new FileNotFoundException($"Plot data [{dataPath}] does not exist!");
                }

                PlotData plotData = JsonConvert.DeserializeObject<PlotData>(File.ReadAllText(dataPath));

                return plotData;
            }
        }

        /// <summary>
        /// Turns a stored JSON entry into readable text in folderPath under the same name, then
        /// removes the JSON file.
        /// </summary>
        public static void Move(string plotDataEntry,string folderPath)
        {
            lock (_locker)
            {
                string dataPath = PlotDataDir + "/" + plotDataEntry;
                if (!File.Exists(dataPath))
                {
                    throw new FileNotFoundException($"Plot data [{dataPath}] does not exist!");
                }

                PlotData plotData = JsonConvert.DeserializeObject<PlotData>(File.ReadAllText(dataPath));

                // File.Create overwrites any file of the same name already in folderPath.
                using (var fileStream = File.Create(folderPath + "/" + plotDataEntry))
                {
                    using (StreamWriter streamWriter = new StreamWriter(fileStream))
                    {
                        var text = plotData.GetFiledText();
                        streamWriter.Write(text);
                        streamWriter.Flush();
                        streamWriter.Close();
                    }
                }

                // The source file is deleted only after the export has been written, so a failure
                // while writing leaves the stored entry in place.
                File.Delete(dataPath);
            }
        }

        /// <summary>
        /// Adds text as a named entry inside data.zip in folderPath, first creating an empty file
        /// if none exists.
        /// </summary>
        private static void Write(string text,string plotDataEntry, string folderPath)
        {
            string packetFileName = Path.Combine(folderPath, "data.zip");
            if (!File.Exists(packetFileName))
            {
                File.Create(packetFileName).Close();
            }
            using (var archive = ZipFile.Open(packetFileName, ZipArchiveMode.Update))
            {
                // 判断条目是否已经存在，存在则返回异常[已经标记生成了]
                if (archive.GetEntry(plotDataEntry) != null)
                {
                    throw new ArgumentException($"[{plotDataEntry}]Storage key already exists!");
                }

                var file = archive.CreateEntry(plotDataEntry);
                using (var writer = new StreamWriter(file.Open()))
                {
                    writer.Write(text);
                    writer.Flush();
                    writer.Close();
                }

                // The entry's timestamp is set to now rather than left at its default.
                file.LastWriteTime = DateTime.Now;
            }
        }
    }

    public class PlotData
    {
        public double OkLeakRate { get; set; }
        public double IntervalLeakCheck { get; set; }

        public List<HSpanArea> HSpanAreas { get; set; }
        public List<double> LeakRateDatas { get; set; }
        public List<double> VacuumDegreeDatas { get; set; }

        /// <summary>
        /// Builds two header rows of settings, a column header row, and then one tab-separated row
        /// per sample. Three samples, for example, give six lines.
        /// </summary>
        public string GetFiledText()
        {
            var builder = new System.Text.StringBuilder();
            builder.AppendLine("Qualified Leakage Rate" + '\t' + OkLeakRate.ToStringE2());
            builder.AppendLine($"Acquisition Interval" + '\t' + IntervalLeakCheck);
            builder.AppendLine("Leak Rate" + '\t' + "Vacuum Level");
            for (int i = 0; i < LeakRateDatas.Count; i++)
            {
                builder.AppendLine(LeakRateDatas[i].ToStringE2() + '\t' + VacuumDegreeDatas[i].ToStringE2());
            }
            return builder.ToString();
        }
    }

    public class HSpanArea
    {
        public double X1 { get; set; }
        public double X2 { get; set; }
        public ColorTag Tag { get; set; }
    }
}
