using System;
using System.Reflection;

namespace common
{
    public static class EventHelper
    {
        /// <summary>
        /// Removes every handler attached to the event eventName of target. The handlers are read
        /// from the event's backing delegate field, searched from the target's type down to its
        /// bases. An unknown event or a missing field leaves the target untouched.
        /// </summary>
        public static void RemoveEventHandler(object target, string eventName)
        {
            try
            {
                EventInfo ei = target.GetType().GetEvent(eventName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (ei == null)
                {
                    return;
                }

                for (Type t = target.GetType(); t != null; t = t.BaseType)
                {
                    FieldInfo fi = t.GetField(eventName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                    if (fi == null)
                    {
                        continue;
                    }

                    Delegate d = fi.GetValue(target) as Delegate;
                    if (d != null)
                    {
                        foreach (Delegate h in d.GetInvocationList())
                        {
                            ei.RemoveEventHandler(target, h);
                        }
                    }
                    return;
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
