// Declarations only: the members of Internet Explorer's COM type library (mshtml) that Form1.cs
// calls, so that the program compiles where no interop assembly for IE is served. Nothing
// implements them: IE's objects come from HtmlDocument.DomDocument and HtmlWindow.DomWindow,
// which Mono's WebBrowser refuses with NotSupportedException (see README).
namespace mshtml
{
    public interface HTMLDocument
    {
        string compatMode { get; }
        object documentElement { get; }
    }

    public interface IHTMLDocument2
    {
        IHTMLSelectionObject selection { get; }
    }

    public interface IHTMLSelectionObject
    {
        object createRange();
    }

    public interface IHTMLWindow2
    {
        object screen { get; }
    }

    public interface IHTMLElement2
    {
        int scrollLeft { get; }
        int scrollTop { get; }
    }

    public interface IHTMLTxtRange
    {
        string htmlText { get; }
        string text { get; }
        int moveStart(string Unit, int Count);
        int moveEnd(string Unit, int Count);
        bool findText(string String, int Count, int Flags);
        void scrollIntoView(bool fStart);
        void select();
    }
}
