// Declarations only: the part of IE's SHDocVw type library that Form1.Wb_zoom and the zoom button
// call. Nothing implements it: WebBrowser.ActiveXInstance, where IE hands out this object, always
// throws NotSupportedException under Mono (see README).
namespace SHDocVw
{
    public enum OLECMDID
    {
        OLECMDID_OPTICAL_ZOOM = 63
    }

    public enum OLECMDEXECOPT
    {
        OLECMDEXECOPT_DONTPROMPTUSER = 2
    }

    public interface WebBrowser
    {
        void ExecWB(OLECMDID cmdID, OLECMDEXECOPT cmdexecopt, ref object pvaIn, ref object pvaOut);
    }
}
