/*
 * Feeds integer samples into three Curve charts: network bandwidth, CPU use and memory use. OnLoad
 * runs on the bandwidth chart's Load event and gives that chart two series, index 0 labelled Rx
 * and index 1 labelled Tx. Hosts then call the Add methods once per sample. MoveNetworkGridLine
 * calls the bandwidth chart's grid-line method.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DalleVex.Controls
{
    public partial class UserCtlPerformMonitors : UserControl
    {
        public UserCtlPerformMonitors()
        {
            InitializeComponent();
        }

        private void OnLoad(object sender, EventArgs e)
        {
            curveNetworkBandwidth.SetCurveNumber(2);
            CurveProperty cPropertyDownload = new CurveProperty("Rx", Color.FromArgb(91, 136, 249), 1);
            curveNetworkBandwidth.SetCurvePropertyByIndex(0, cPropertyDownload);
            CurveProperty cPropertyUpload = new CurveProperty("Tx", Color.FromArgb(234, 85, 10), 1);
            curveNetworkBandwidth.SetCurvePropertyByIndex(1, cPropertyUpload);
        }

        public void AddNetworkUploadBandWidth(int nBandWith)
        {
            // Only Y carries the sample value; X is passed as 0.
            Point nBandPoint = new Point(0, nBandWith);
            // Index 1 is the Tx series set up in OnLoad; the download method writes to index 0
            // (Rx).
            curveNetworkBandwidth.AddPoint(1, nBandPoint);
        }

        public void MoveNetworkGridLine()
        {
            curveNetworkBandwidth.MoveGridLineMultiple();
        }

        public void AddNetworkDownloadBandWidth(int nBandWith)
        {
            Point nBandPoint = new Point(0, nBandWith);
            curveNetworkBandwidth.AddPoint(0, nBandPoint);
        }

        public void AddCPUUseRatio(int nCPUUseRatio)
        {
            Point nCPUUseRatioPoint = new Point(0, nCPUUseRatio);
            // This uses the single-argument AddPoint, unlike the indexed calls used for the two
            // bandwidth series.
            curveCPUUseRatio.AddPoint(nCPUUseRatioPoint);
        }

        public void AddMemoryUseRatio(int nMemoryUseRatio)
        {
            Point MemoryLoad = new Point(0, nMemoryUseRatio);
            curveMemoryRatio.AddPoint(MemoryLoad);
        }
    }
}
