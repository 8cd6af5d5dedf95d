// Stand-in for DevExpress XtraReports (no registry serves it), written from the project's callers.
// A chart in a report keeps its chart objects (DevExpress.XtraCharts stand-ins); it is not drawn,
// the preview shows "[chart]".
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraCharts;

namespace DevExpress.XtraReports.UI
{
    public class XRChart : XRControl, ISupportInitialize
    {
        static readonly Color[] Palette =
        {
            Color.RoyalBlue, Color.Firebrick, Color.ForestGreen, Color.DarkOrange,
            Color.MediumPurple, Color.Teal, Color.Goldenrod, Color.SlateGray
        };

        public string AppearanceName { get; set; }
        public Diagram Diagram { get; set; }
        public Legend Legend { get; } = new Legend();
        public SeriesCollection Series { get; } = new SeriesCollection();
        public ChartTitleCollection Titles { get; } = new ChartTitleCollection();

        /// <summary>
        /// count colours, repeating a fixed palette.
        /// </summary>
        public PaletteEntry[] GetPaletteEntries(int count)
        {
            PaletteEntry[] entries = new PaletteEntry[count];
            for (int i = 0; i < count; i++)
            {
                entries[i] = new PaletteEntry(Palette[i % Palette.Length]);
            }
            return entries;
        }
    }
}
