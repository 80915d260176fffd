// Stand-in for the Microsoft HTML Object Library interop (mshtml, the COM types of the Internet
// Explorer document), which no package serves here. Only the members that
// SelectBatch.WebBrowserUtilities calls are declared; on a system without the IE document the
// WebBrowser's DomDocument is not one of these types, so the caller's "as" cast gives null.
namespace mshtml
{
    /// <summary>Stands in for the HTMLDocument coclass interface.</summary>
    public interface HTMLDocument
    {
    }

    /// <summary>Stands in for the DispHTMLDocument dispatch interface.</summary>
    public interface DispHTMLDocument
    {
        IHTMLStyleSheet createStyleSheet(string bstrHref, int lIndex);
    }

    /// <summary>Stands in for the IHTMLStyleSheet interface.</summary>
    public interface IHTMLStyleSheet
    {
        string cssText { get; set; }
    }
}
