/*
 * Runs an action while a 100 ms timer, ticking inside any modal loop, hands each open modal form
 * of type T to an answer callback.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Seldalia.JALROLIO.WinX12.WinGUI.Tests
{
    public static class DialogAnswer
    {
        /// <summary>Runs act while a timer answers each dialog T that opens.</summary>
        public static void Answer<T>(Action act, Action<T> answer) where T : Form
        {
            var timer = new Timer { Interval = 100 };
            // The forms are copied with ToList first, because an answer that closes a form changes
            // OpenForms.
            timer.Tick += (s, e) => { foreach (var f in Application.OpenForms.OfType<T>().Where(f => f.Modal).ToList()) answer(f); };
            timer.Start();
            try { act(); } finally { timer.Dispose(); }
        }
    }
}
