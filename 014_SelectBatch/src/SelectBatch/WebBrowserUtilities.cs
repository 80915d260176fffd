/*
 * Supplies WinForms WebBrowser DocumentCompleted handlers that hide a page's scrollbars until the
 * mouse is over it. The external-page handler injects a stylesheet whose :hover rule toggles
 * scrolling in CSS alone. The other two set the body's inline style and subscribe document
 * mouse-over and mouse-leave handlers, which switch that style back and forth.
 */
using System.Windows.Forms;

namespace SelectBatch
{
    public class WebBrowserUtilities
    {
        public static void AutoHideScrollbarsBrowserExternalPageOnDocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs webBrowserDocumentCompletedEventArgs)
        {
            var browser = sender as WebBrowser;

            // Reaches the underlying MSHTML document through COM interop; a sender that is not a
            // WebBrowser, or that has no document, yields null and nothing is done.
            var document = (browser?.Document?.DomDocument as mshtml.HTMLDocument);
            if (document != null)
            {
                mshtml.IHTMLStyleSheet style = ((mshtml.DispHTMLDocument)document).createStyleSheet("", 0);
                // Needs no event handlers: html hides overflow with a 17px right padding, and
                // while hovered it scrolls vertically with the padding removed.
                style.cssText = "html {overflow:hidden; padding-right: 17px;} html:hover {overflow-y:scroll; padding-right: 0;}";
            }
        }

        public static void AutoHideScrollbarsBrowserGettingStartedOnDocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs webBrowserDocumentCompletedEventArgs)
        {
            var browser = sender as WebBrowser;

            if (browser?.Document?.Body != null)
            {
                browser.Document.Body.Style = "overflow:hidden; padding-right: 17px;";
                // Removing before adding keeps a single subscription if this handler runs more
                // than once for the same document.
                browser.Document.MouseOver -= GettingStartedPageDocumentOnMouseOver;
                browser.Document.MouseOver += GettingStartedPageDocumentOnMouseOver;
                // Mouse leave reuses the local-page handler, which restores the same hidden style
                // set just above.
                browser.Document.MouseLeave -= LocalPageDocumentOnMouseLeave;
                browser.Document.MouseLeave += LocalPageDocumentOnMouseLeave;
            }
        }

        public static void AutoHideScrollbarsBrowserLocalPageOnDocumentCompleted(object sender,
            WebBrowserDocumentCompletedEventArgs webBrowserDocumentCompletedEventArgs)
        {
            var browser = sender as WebBrowser;

            if (browser?.Document?.Body != null)
            {
                browser.Document.Body.Style = "overflow:hidden; padding-right: 17px;";
                browser.Document.MouseOver -= LocalPageDocumentOnMouseOver;
                browser.Document.MouseLeave -= LocalPageDocumentOnMouseLeave;
                browser.Document.MouseOver += LocalPageDocumentOnMouseOver;
                browser.Document.MouseLeave += LocalPageDocumentOnMouseLeave;
            }
        }

        private static void LocalPageDocumentOnMouseLeave(object sender, HtmlElementEventArgs htmlElementEventArgs)
        {
            var document = sender as HtmlDocument;
            if (document?.Body != null)
            {
                document.Body.Style = "overflow:hidden; padding-right: 17px;";
            }
        }

        private static void LocalPageDocumentOnMouseOver(object sender, HtmlElementEventArgs htmlElementEventArgs)
        {
            var document = sender as HtmlDocument;
            if (document?.Body != null)
            {
                // Assigning Style replaces the whole inline style, so the padding is dropped and
                // both scrollbars are forced on, whereas the getting-started variant forces only
                // the vertical one.
                document.Body.Style = "overflow:scroll;";
            }
        }

        private static void GettingStartedPageDocumentOnMouseOver(object sender, HtmlElementEventArgs htmlElementEventArgs)
        {
            var document = sender as HtmlDocument;
            if (document?.Body != null)
            {
                document.Body.Style = "overflow-y:scroll;";
            }
        }
    }
}
