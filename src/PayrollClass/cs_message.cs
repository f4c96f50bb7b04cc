using System.Collections.Generic;
using System.Threading;

namespace PayrollClass
{
    public delegate void post_message();

    /// <summary>
    /// Carries the loader's progress text to the screens: the text is kept in msg_returned and
    /// every subscriber of postbackmsg is told that it changed, on the thread that subscribed (a
    /// screen's own thread), whichever thread the loader runs on.
    /// </summary>
    public class cs_message
    {
        public string msg_returned = string.Empty;
        private static readonly List<KeyValuePair<post_message, SynchronizationContext>> subscribers =
            new List<KeyValuePair<post_message, SynchronizationContext>>();

        public static event post_message postbackmsg
        {
            add { lock (subscribers) subscribers.Add(new KeyValuePair<post_message, SynchronizationContext>(value, SynchronizationContext.Current)); }
            remove { lock (subscribers) subscribers.RemoveAll(s => s.Key == value); }
        }

        public void send_message(string msg)
        {
            msg_returned = msg;
            KeyValuePair<post_message, SynchronizationContext>[] targets;
            lock (subscribers) targets = subscribers.ToArray();
            foreach (KeyValuePair<post_message, SynchronizationContext> target in targets)
            {
                if (target.Value == null)
                    target.Key();
                else
                    target.Value.Send(delegate { target.Key(); }, null);
            }
        }
    }
}
