using System;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>Common-dialog object handed out by IDlg.ComDlg with the instance and SVD paths.</summary>
    public sealed class ComDlg : ICComDlg, IDisposable
    {
        public string InstanceRelatedPath { get; set; }
        public string SVDPath { get; set; }

        public void Dispose()
        {
        }
    }

    /// <summary>Password-dialog object handed out by IDlg.PwdDlg.</summary>
    public sealed class PwdDlg : ICPwdDlg, IDisposable
    {
        public void Dispose()
        {
        }
    }
}
