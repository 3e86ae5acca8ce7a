// Stand-in for the HTML engine behind Mono's WebBrowser control, which Mono ships none of.
// Mono loads it when MONO_BROWSER_ENGINE=webkit (assembly mono-webkit, class Mono.WebKit.WebBrowser).
// It holds the HTML written to its one document and raises the load events; it draws nothing,
// and every member that nothing calls throws NotSupportedException.
using System;
using System.IO;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser, INavigation, IWindow, IDocument, IElement
    {
        private const string Blank = "about:blank";

        private string html = string.Empty;

        private static NotSupportedException Unused => new NotSupportedException();

        // IWebBrowser
        bool IWebBrowser.Load(IntPtr handle, int width, int height) => true;
        void IWebBrowser.Shutdown() { }
        void IWebBrowser.FocusIn(FocusOption focus) => throw Unused;
        void IWebBrowser.FocusOut() => throw Unused;
        void IWebBrowser.Activate() { }
        void IWebBrowser.Deactivate() => throw Unused;
        /// <summary>
        /// Sizes are ignored because nothing is laid out.
        /// </summary>
        void IWebBrowser.Resize(int width, int height) { }
        void IWebBrowser.Render(byte[] data) => throw Unused;
        void IWebBrowser.Render(string html) => throw Unused;
        void IWebBrowser.Render(string html, string uri, string contentType) => throw Unused;
        void IWebBrowser.ExecuteScript(string script) => throw Unused;
        bool IWebBrowser.Initialized { get => throw Unused; }
        IWindow IWebBrowser.Window => this;
        IDocument IWebBrowser.Document => this;
        bool IWebBrowser.Offline { get => throw Unused; set => throw Unused; }
        INavigation IWebBrowser.Navigation => this;
        event NodeEventHandler IWebBrowser.KeyDown { add => throw Unused; remove => throw Unused; }
        event NodeEventHandler IWebBrowser.KeyPress { add => throw Unused; remove => throw Unused; }
        event NodeEventHandler IWebBrowser.KeyUp { add => throw Unused; remove => throw Unused; }
        /// <summary>
        /// Handlers for this and every other event whose add and remove bodies are empty are
        /// dropped, so they never run, whereas a real engine raises them on clicks, focus changes,
        /// alerts, progress and status changes.
        /// </summary>
        event NodeEventHandler IWebBrowser.MouseClick { add { } remove { } }
        event NodeEventHandler IWebBrowser.MouseDoubleClick { add => throw Unused; remove => throw Unused; }
        event NodeEventHandler IWebBrowser.MouseDown { add => throw Unused; remove => throw Unused; }
        event NodeEventHandler IWebBrowser.MouseEnter { add => throw Unused; remove => throw Unused; }
        event NodeEventHandler IWebBrowser.MouseLeave { add => throw Unused; remove => throw Unused; }
        event NodeEventHandler IWebBrowser.MouseMove { add => throw Unused; remove => throw Unused; }
        event NodeEventHandler IWebBrowser.MouseUp { add => throw Unused; remove => throw Unused; }
        event EventHandler IWebBrowser.Focus { add { } remove { } }
        event CreateNewWindowEventHandler IWebBrowser.CreateNewWindow { add { } remove { } }
        event AlertEventHandler IWebBrowser.Alert { add { } remove { } }
        public event LoadStartedEventHandler LoadStarted;
        public event LoadCommitedEventHandler LoadCommited;
        event ProgressChangedEventHandler IWebBrowser.ProgressChanged { add { } remove { } }
        public event LoadFinishedEventHandler LoadFinished;
        event StatusChangedEventHandler IWebBrowser.StatusChanged { add { } remove { } }
        event SecurityChangedEventHandler IWebBrowser.SecurityChanged { add { } remove { } }
        event ContextMenuEventHandler IWebBrowser.ContextMenuShown { add { } remove { } }
        event NavigationRequestedEventHandler IWebBrowser.NavigationRequested { add => throw Unused; remove => throw Unused; }

        // INavigation
        bool INavigation.Back() => throw Unused;
        bool INavigation.Forward() => throw Unused;
        void INavigation.Home() => throw Unused;
        void INavigation.Reload() => throw Unused;

        // WebBrowser.Refresh() clears WebBrowser.Document until LoadFinished: the page is ready at once.
        void INavigation.Reload(ReloadOption option)
        {
            // The option is ignored and nothing is fetched again: the held HTML stays, and all
            // three events report about:blank, whereas a real engine reloads the current page and
            // reports its own address.
            LoadStarted?.Invoke(this, new LoadStartedEventArgs(Blank, string.Empty));
            LoadCommited?.Invoke(this, new LoadCommitedEventArgs(Blank));
            LoadFinished?.Invoke(this, new LoadFinishedEventArgs(Blank));
        }

        void INavigation.Stop() => throw Unused;
        void INavigation.Go(int index) => throw Unused;
        void INavigation.Go(int index, bool relative) => throw Unused;
        void INavigation.Go(string url) => throw Unused;
        /// <summary>
        /// Both url and flags are ignored, so nothing is loaded and no load event is raised,
        /// whereas a real engine navigates to the given address.
        /// </summary>
        void INavigation.Go(string url, LoadFlags flags) => html = string.Empty; // HtmlDocument.OpenNew: a new empty page
        bool INavigation.CanGoBack { get => throw Unused; }
        bool INavigation.CanGoForward { get => throw Unused; }
        int INavigation.HistoryCount { get => throw Unused; }

        // IWindow
        void IWindow.AttachEventHandler(string eventName, EventHandler handler) => throw Unused;
        void IWindow.DetachEventHandler(string eventName, EventHandler handler) => throw Unused;
        void IWindow.Focus() => throw Unused;
        void IWindow.Open(string url) => throw Unused;
        void IWindow.ScrollTo(int x, int y) { }
        IDocument IWindow.Document { get => throw Unused; }
        IWindowCollection IWindow.Frames { get => throw Unused; }
        string IWindow.Name { get => throw Unused; set => throw Unused; }
        IWindow IWindow.Parent { get => throw Unused; }
        string IWindow.StatusText { get => throw Unused; }
        IWindow IWindow.Top { get => throw Unused; }
        IHistory IWindow.History { get => throw Unused; }
        event EventHandler IWindow.Load { add { } remove { } }
        event EventHandler IWindow.Unload { add { } remove { } }
        event EventHandler IWindow.OnFocus { add => throw Unused; remove => throw Unused; }
        event EventHandler IWindow.OnBlur { add => throw Unused; remove => throw Unused; }
        event EventHandler IWindow.Error { add => throw Unused; remove => throw Unused; }
        event EventHandler IWindow.Scroll { add => throw Unused; remove => throw Unused; }

        // IDocument
        IAttribute IDocument.CreateAttribute(string name) => throw Unused;
        IElement IDocument.CreateElement(string tagName) => throw Unused;
        IElement IDocument.GetElementById(string id) => throw Unused;
        IElement IDocument.GetElement(int x, int y) => throw Unused;
        IElementCollection IDocument.GetElementsByTagName(string id) => throw Unused;
        /// <summary>
        /// Text is appended to one string without being parsed, so the document holds no elements,
        /// whereas a real engine parses written markup into its DOM.
        /// </summary>
        void IDocument.Write(string text) => html += text;
        string IDocument.InvokeScript(string script) => throw Unused;
        IElement IDocument.Active { get => throw Unused; }
        string IDocument.ActiveLinkColor { get => throw Unused; set => throw Unused; }
        IElementCollection IDocument.Anchors { get => throw Unused; }
        IElementCollection IDocument.Applets { get => throw Unused; }
        string IDocument.Background { get => throw Unused; set => throw Unused; }
        string IDocument.BackColor { get => throw Unused; set => throw Unused; }
        IElement IDocument.Body { get => throw Unused; }
        string IDocument.Charset { get => throw Unused; set => throw Unused; }
        string IDocument.Cookie { get => throw Unused; set => throw Unused; }
        /// <summary>
        /// The document element is this same object, so its OuterHTML gives back the whole written
        /// string.
        /// </summary>
        IElement IDocument.DocumentElement => this;
        IDocumentType IDocument.DocType { get => throw Unused; }
        string IDocument.Domain { get => throw Unused; }
        string IDocument.ForeColor { get => throw Unused; set => throw Unused; }
        IElementCollection IDocument.Forms { get => throw Unused; }
        IElementCollection IDocument.Images { get => throw Unused; }
        IDOMImplementation IDocument.Implementation { get => throw Unused; }
        string IDocument.LinkColor { get => throw Unused; set => throw Unused; }
        IElementCollection IDocument.Links { get => throw Unused; }
        IStylesheetList IDocument.Stylesheets { get => throw Unused; }
        string IDocument.Title { get => throw Unused; set => throw Unused; }
        string IDocument.Url { get => throw Unused; }
        string IDocument.VisitedLinkColor { get => throw Unused; set => throw Unused; }
        IWindow IDocument.Window { get => throw Unused; }
        event EventHandler IDocument.LoadStopped { add => throw Unused; remove => throw Unused; }

        // IElement
        IElement IElement.AppendChild(IElement child) => throw Unused;
        void IElement.Blur() => throw Unused;
        void IElement.Focus() => throw Unused;
        bool IElement.HasAttribute(string name) => throw Unused;
        string IElement.GetAttribute(string name) => throw Unused;
        IElementCollection IElement.GetElementsByTagName(string id) => throw Unused;
        void IElement.ScrollIntoView(bool alignWithTop) => throw Unused;
        void IElement.SetAttribute(string name, string value) => throw Unused;
        IElementCollection IElement.All { get => throw Unused; }
        IElementCollection IElement.Children { get => throw Unused; }
        int IElement.ClientWidth { get => throw Unused; }
        int IElement.ClientHeight { get => throw Unused; }
        int IElement.ScrollHeight { get => throw Unused; }
        int IElement.ScrollWidth { get => throw Unused; }
        int IElement.ScrollLeft { get => throw Unused; set => throw Unused; }
        int IElement.ScrollTop { get => throw Unused; set => throw Unused; }
        int IElement.OffsetHeight { get => throw Unused; }
        int IElement.OffsetWidth { get => throw Unused; }
        int IElement.OffsetLeft { get => throw Unused; }
        int IElement.OffsetTop { get => throw Unused; }
        IElement IElement.OffsetParent { get => throw Unused; }
        string IElement.InnerText { get => throw Unused; set => throw Unused; }
        string IElement.InnerHTML { get => throw Unused; set => throw Unused; }
        string IElement.OuterText { get => throw Unused; set => throw Unused; }
        /// <summary>
        /// Get returns the text exactly as it was appended, and set replaces it whole; a real
        /// engine serializes the parsed element, so its markup can differ from what was written,
        /// with tags the parser closes or adds.
        /// </summary>
        string IElement.OuterHTML { get => html; set => html = value; }
        string IElement.Style { get => throw Unused; set => throw Unused; }
        int IElement.TabIndex { get => throw Unused; set => throw Unused; }
        string IElement.TagName { get => throw Unused; }
        bool IElement.Disabled { get => throw Unused; set => throw Unused; }
        Stream IElement.ContentStream { get => throw Unused; }

        // INode
        INode INode.InsertBefore(INode newChild, INode refChild) => throw Unused;
        INode INode.ReplaceChild(INode newChild, INode oldChild) => throw Unused;
        INode INode.RemoveChild(INode child) => throw Unused;
        INode INode.AppendChild(INode child) => throw Unused;
        void INode.FireEvent(string eventName) => throw Unused;
        void INode.AttachEventHandler(string eventName, EventHandler handler) => throw Unused;
        void INode.DetachEventHandler(string eventName, EventHandler handler) => throw Unused;
        void INode.AttachEventHandler(string eventName, Delegate handler) => throw Unused;
        void INode.DetachEventHandler(string eventName, Delegate handler) => throw Unused;
        IAttributeCollection INode.Attributes { get => throw Unused; }
        INodeList INode.ChildNodes { get => throw Unused; }
        INode INode.FirstChild { get => throw Unused; }
        INode INode.LastChild { get => throw Unused; }
        string INode.LocalName { get => throw Unused; }
        INode INode.Next { get => throw Unused; }
        IDocument INode.Owner { get => throw Unused; }
        INode INode.Parent { get => throw Unused; }
        INode INode.Previous { get => throw Unused; }
        NodeType INode.Type { get => throw Unused; }
        string INode.Value { get => throw Unused; set => throw Unused; }
        IntPtr INode.AccessibleObject { get => throw Unused; }
        event NodeEventHandler INode.Click { add => throw Unused; remove => throw Unused; }
        event NodeEventHandler INode.DoubleClick { add => throw Unused; remove => throw Unused; }
        event NodeEventHandler INode.KeyDown { add => throw Unused; remove => throw Unused; }
        event NodeEventHandler INode.KeyPress { add => throw Unused; remove => throw Unused; }
        event NodeEventHandler INode.KeyUp { add => throw Unused; remove => throw Unused; }
        event NodeEventHandler INode.MouseDown { add => throw Unused; remove => throw Unused; }
        event NodeEventHandler INode.MouseEnter { add => throw Unused; remove => throw Unused; }
        event NodeEventHandler INode.MouseLeave { add => throw Unused; remove => throw Unused; }
        event NodeEventHandler INode.MouseMove { add => throw Unused; remove => throw Unused; }
        event NodeEventHandler INode.MouseOver { add => throw Unused; remove => throw Unused; }
        event NodeEventHandler INode.MouseUp { add => throw Unused; remove => throw Unused; }
        event NodeEventHandler INode.OnFocus { add => throw Unused; remove => throw Unused; }
        event NodeEventHandler INode.OnBlur { add => throw Unused; remove => throw Unused; }
    }
}
