// Stand-in for the NAPS2 scanner SDK (not served): no scanner driver is reachable here, so every device list is empty and nothing is scanned.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using NAPS2.Images;
using NAPS2.Scan;

namespace NAPS2.Images
{
    public abstract class ImageContext { }

    public class PageSize
    {
        public static readonly PageSize A3 = new PageSize(297m, 420m);
        public static readonly PageSize A4 = new PageSize(210m, 297m);
        public static readonly PageSize A5 = new PageSize(148m, 210m);
        public PageSize(decimal widthMm, decimal heightMm) { Width = widthMm; Height = heightMm; }
        public decimal Width { get; }
        public decimal Height { get; }
    }

    public class ProcessedImage : IDisposable
    {
        /// <summary>
        /// Releases nothing here; in NAPS2, disposing a ProcessedImage releases its hold on the
        /// stored image data.
        /// </summary>
        public void Dispose() { }
    }
}

namespace NAPS2.Images.Gdi
{
    public class GdiImageContext : ImageContext { }
}

namespace NAPS2.Scan
{
    public enum Driver { Default, Wia, Twain, Sane, Escl, Apple }
    public enum PaperSource { Auto, Flatbed, Feeder, Duplex }
    public enum BitDepth { Color, Grayscale, BlackAndWhite }

    public class ScanningContext : IDisposable
    {
        public ScanningContext(ImageContext imageContext) { ImageContext = imageContext; }
        public ImageContext ImageContext { get; }
        /// <summary>
        /// Does nothing here; in NAPS2 it sets up the 32-bit worker process that TWAIN scanning on
        /// Windows runs through.
        /// </summary>
        public void SetUpWin32Worker() { }
        public void Dispose() { }
    }

    public class ScanDevice
    {
        public ScanDevice(Driver driver, string id, string name) { Driver = driver; ID = id; Name = name; }
        public Driver Driver { get; }
        public string ID { get; }
        public string Name { get; }
    }

    public class ScanOptions
    {
        public ScanDevice Device { get; set; }
        public PaperSource PaperSource { get; set; }
        public PageSize PageSize { get; set; }
        public int Dpi { get; set; }
        public int Quality { get; set; }
        public int ScaleRatio { get; set; }
        public int Contrast { get; set; }
        public int Brightness { get; set; }
        public BitDepth BitDepth { get; set; }
    }

    public class ScanController
    {
        public ScanController(ScanningContext scanningContext) { }

        /// <summary>No driver answers here: the list is always empty.</summary>
        public Task<List<ScanDevice>> GetDeviceList(Driver driver) => Task.FromResult(new List<ScanDevice>());

        /// <summary>No device can be opened, so no page arrives.</summary>
        public async IAsyncEnumerable<ProcessedImage> Scan(ScanOptions options)
        {
            await Task.Yield();
            yield break;
        }
    }
}

namespace NAPS2.Scan.Exceptions
{
    public class DeviceFeederEmptyException : Exception
    {
        public DeviceFeederEmptyException() : base("The feeder is empty.") { }
    }
}

namespace NAPS2.Pdf
{
    public class PdfExportParams { }

    public class PdfExporter
    {
        public PdfExporter(ScanningContext scanningContext) { }

        /// <summary>No PDF engine in the stand-in; with no scanned page there is nothing to write.</summary>
        public Task<bool> Export(string path, ICollection<ProcessedImage> images, PdfExportParams exportParams = null, object ocrParams = null)
        {
            if (images.Count > 0) throw new NotSupportedException("The scanner stand-in writes no PDF.");
            return Task.FromResult(false);
        }
    }

    public class PdfImporter
    {
        public PdfImporter(ScanningContext scanningContext) { }

        /// <summary>No PDF engine in the stand-in: no page is read.</summary>
        public async IAsyncEnumerable<ProcessedImage> Import(string path)
        {
            await Task.Yield();
            yield break;
        }
    }
}
