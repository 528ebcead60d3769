// Keyboard.IsKeyDown di WPF (PresentationCore), che Mono non ha: lo stato di un tasto letto da Windows o dal server X
using System.Runtime.InteropServices;
using System.Windows.Input;

namespace EvlaRo
{
    internal static class Keyboard
    {
        /// <summary>
        /// Each import is resolved only when first called, so Windows never loads libX11 and other
        /// systems never load user32.
        /// </summary>
        [DllImport("user32.dll")] private static extern short GetAsyncKeyState(int vKey);
        [DllImport("libX11")] private static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport("libX11")] private static extern int XCloseDisplay(IntPtr display);
        [DllImport("libX11")] private static extern int XQueryKeymap(IntPtr display, byte[] keys);
        [DllImport("libX11")] private static extern byte XKeysymToKeycode(IntPtr display, IntPtr keysym);

        /// <summary>
        /// Vero se il tasto di una lettera è premuto adesso (codice virtuale Windows: la maiuscola; keysym X: la minuscola)
        /// </summary>
        public static bool IsKeyDown(Key key)
        {
            // Only letter keys map: the letter members of Key are consecutive, so Key.C - Key.A is
            // 2 and gives 'C'.
            char letter = (char)('A' + (key - Key.A));
            if (Environment.OSVersion.Platform != PlatformID.Unix) return (GetAsyncKeyState(letter) & 0x8000) != 0;
            IntPtr display = XOpenDisplay(IntPtr.Zero);
            // With no reachable X display the key is reported as up.
            if (display == IntPtr.Zero) return false;
            try
            {
                var keys = new byte[32];
                XQueryKeymap(display, keys);
                int code = XKeysymToKeycode(display, (IntPtr)char.ToLowerInvariant(letter));
                // The keymap has one bit per keycode, 256 in all: keycode 38 is byte 4, bit 6.
                // Keycode 0 means no key produces the letter.
                return code != 0 && (keys[code / 8] & (1 << (code % 8))) != 0;
            }
            finally
            {
                XCloseDisplay(display);
            }
        }
    }
}
