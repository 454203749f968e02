/*
 * Holds the Win32 message codes for closing and destroying a window.
 */
using System.Windows.Forms;

namespace Zenritro.ZENLELIX.Mono
{
    static class WindowHelper
    {
        private const uint WM_DESTROY = 0x0002;
        private const uint WM_CLOSE = 0x0010;
    }
}
