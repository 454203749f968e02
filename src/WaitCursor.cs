using System;
using System.Windows.Forms;

namespace Zenritro.ZENLELIX.Mono
{
    /// <summary>
    /// Shows the wait cursor on a form and disables the given controls until disposed; disposing
    /// restores the previous cursor and each control's previous Enabled state.
    /// </summary>
    public class WaitCursor : IDisposable
    {
        private readonly Form m_form;
        private readonly Cursor m_previousCursor;
        private readonly Control[] m_controls;
        private readonly bool[] m_previousEnabled;

        public WaitCursor(Form form, params Control[] controls)
        {
            m_form = form;
            m_previousCursor = form.Cursor;
            m_controls = controls;
            m_previousEnabled = new bool[controls.Length];

            form.Cursor = Cursors.WaitCursor;
            for (int i = 0; i < controls.Length; i++)
            {
                m_previousEnabled[i] = controls[i].Enabled;
                controls[i].Enabled = false;
            }
        }

        public void Dispose()
        {
            for (int i = 0; i < m_controls.Length; i++)
            {
                m_controls[i].Enabled = m_previousEnabled[i];
            }
            m_form.Cursor = m_previousCursor;
        }
    }
}
