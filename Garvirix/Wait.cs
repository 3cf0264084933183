namespace Garvirix
{
    /// <summary>
    /// Wait indicator around long calls on the UI thread. Show while one is up keeps it, and Close
    /// with none up does nothing.
    /// </summary>
    public static class Wait
    {
        private static WaitForm _form;

        public static void Show()
        {
            if (_form == null || _form.IsDisposed)
            {
                _form = new WaitForm();
                _form.Show();
            }
            // The caller blocks the message loop next, so the pending window events are processed
            // now, which maps the box and paints it.
            Application.DoEvents();
        }

        public static void Close()
        {
            if (_form != null)
            {
                _form.Close();
                _form = null;
            }
        }
    }
}
