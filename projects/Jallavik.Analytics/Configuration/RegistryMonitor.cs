/*
 * Detects changes under a registry key by polling. Start takes a text snapshot of the key's values
 * and all its subkeys as the baseline and starts a one-second timer. Each tick builds a new
 * snapshot and raises RegChanged when the text differs from the last one. Stop disposes the timer.
 * RegChanged is raised on the timer's thread-pool thread, not on the thread that called Start.
 */
using System;
using System.Text;
using System.Threading;
using Microsoft.Win32;

namespace Jallavik.Analytics.Configuration
{
    /// <summary>
    /// Watches a registry key with its subkeys and raises RegChanged when a value or subkey is
    /// added, changed or removed. The key is compared with its last state once a second.
    /// </summary>
    public class RegistryMonitor
    {
        private readonly RegistryKey _key;
        private Timer _timer;
        private string _lastState;

        public event EventHandler RegChanged;

        public RegistryMonitor(RegistryKey key)
        {
            _key = key;
        }

        public void Start()
        {
            // The baseline is taken before the timer starts, so the key's existing contents do not
            // count as a change on the first tick.
            _lastState = ReadState();
            _timer = new Timer(Poll, null, 1000, 1000);
        }

        public void Stop()
        {
            if (_timer != null)
            {
                _timer.Dispose();
                _timer = null;
            }
        }

        private void Poll(object state)
        {
            string current = ReadState();
            if (current != _lastState)
            {
                _lastState = current;
                RegChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private string ReadState()
        {
            StringBuilder state = new StringBuilder();
            // A null key always yields an empty snapshot, so RegChanged is never raised for it.
            if (_key != null)
            {
                try
                {
                    AppendKey(_key, state);
                }
                catch (Exception)
                {
                    // A key removed while being read is compared as it stands.
                }
            }
            return state.ToString();
        }

        private static void AppendKey(RegistryKey key, StringBuilder state)
        {
            state.Append('[').Append(key.Name).Append(']');
            foreach (string name in key.GetValueNames())
            {
                object value = key.GetValue(name);
                state.Append(name).Append('=');
                // Multi-valued data such as string lists or binary values is joined item by item,
                // so {"a","b"} appends a,b, and a change in any item changes the text.
                if (value is Array)
                {
                    foreach (object item in (Array)value)
                        state.Append(item).Append(',');
                }
                else
                {
                    state.Append(value);
                }
                state.Append(';');
            }
            foreach (string name in key.GetSubKeyNames())
            {
                // Subkeys are opened read-only and disposed after recursion. A subkey removed
                // between listing and opening returns null and is skipped.
                using (RegistryKey subKey = key.OpenSubKey(name, false))
                {
                    if (subKey != null)
                        AppendKey(subKey, state);
                }
            }
        }
    }
}
