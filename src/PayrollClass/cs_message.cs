namespace PayrollClass
{
    public delegate void post_message();

    /// <summary>
    /// Carries the loader's progress text to the screens: the text is kept in msg_returned and
    /// every subscriber of postbackmsg is told that it changed.
    /// </summary>
    public class cs_message
    {
        public string msg_returned = string.Empty;
        public static event post_message postbackmsg;

        public void send_message(string msg)
        {
            msg_returned = msg;
            if (postbackmsg != null)
            {
                postbackmsg();
            }
        }
    }
}
