/*
 * Sets or reads properties of Windows Forms controls from any thread by sending the work to the
 * thread that owns the control. Every public method follows one pattern. When InvokeRequired is
 * true, the method wraps itself in a matching private delegate and passes that to Invoke, which
 * blocks the caller until the owning thread runs the same method again. On that second pass
 * InvokeRequired is false, so the property is read or set directly. All exceptions are caught and
 * dropped, so a failed update leaves the control unchanged and the caller gets no signal; no state
 * is kept between calls.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;

namespace CrossThreadUpdates
{
    /// <summary>
    /// This class allows you to manipulate the proper means for Thread Synchronization in a Windows Form Application.
    /// </summary>
    public class ControlPropertyUpdate
    {
        #region Delegates
        /// <summary>
        /// Each delegate's signature mirrors one public method below, so that method can be handed
        /// to Invoke as its own marshalled call; SetColorCallback serves SetForeColor and
        /// SetDGVCallBack serves SetDGVSource, so changing a method's parameters means changing its
        /// delegate too.
        /// </summary>
        delegate void SetTextCallback(Control ThisLabel, string Text);
        delegate void SetEnableCallback(Control ThisLabel, bool Enable);
        delegate void SetSelectedIndexCallback(ComboBox ThisLabel, int ValueToSet);
        delegate int GetSelectedIndexCallback(ComboBox ThisLabel);
        delegate void SetVisibleCallback(Control ThisLabel, bool Visible);
        delegate void SetPBCurrentValueCallBack(ProgressBar ThisProgressBar, int ValueToSet);
        delegate void SetValueCallBack(NumericUpDown ControlToModify, decimal ValueToSet);
        delegate void SetColorCallback(Control ThisLabel, Color ColorToSet);
        delegate void SetDGVCallBack(DataGridView DGVUpDate, object DataSource);
        #endregion
        #region control Manipulators
        /// <summary>
        /// Method for setting the Text Property of a Control. Use any windows forms control.
        /// </summary>
        /// <param name="ThisControl">Form Control that will be updated.</param>
        /// <param name="Text">Text that you wish to send to the Control.</param>
        /// <example>CrossThreadUpdates.ControlPropertyUpdate.SetText(this.testLabel, "Capture Form");</example>
        public static void SetText(Control ThisControl, string Text)
        {
            // The empty catch swallows everything, including a NullReferenceException for a null
            // control and any exception from Invoke or the property setter, so this method never
            // throws.
            try
            {
                // True when the calling thread did not create the control's handle; the owning
                // thread must be free to process messages, or the Invoke below keeps this thread
                // waiting.
                if (ThisControl.InvokeRequired)
                {
                    SetTextCallback d = new SetTextCallback(SetText);
                    // Arguments are packed in the delegate's parameter order; Invoke re-enters
                    // SetText on the owning thread and returns only after the text has been set.
                    ThisControl.Invoke(d, new object[] { ThisControl, Text });
                }
                else
                {
                    ThisControl.Text = Text;
                }
            }
            catch { }
        }
        /// <summary>
        /// Method for setting the Enable Property of a Control.
        /// </summary>
        /// <param name="ThisControl">Form Control that will be updated.</param>
        /// <param name="Enable">Boolean value for Enabled/Disabled.</param>
        /// <example>CrossThreadUpdates.ControlPropertyUpdate.SetEnable(this.testLabel, true);</example>
        public static void SetEnable(Control ThisControl, bool Enable)
        {
            try
            {
                if (ThisControl.InvokeRequired)
                {
                    SetEnableCallback d = new SetEnableCallback(SetEnable);
                    ThisControl.Invoke(d, new object[] { ThisControl, Enable });
                }
                else
                {
                    ThisControl.Enabled = Enable;
                }
            }
            catch { }
        }
        /// <summary>
        /// Method for setting the Selected Index Property of a ComboBox Control.
        /// </summary>
        /// <param name="ThisControl">ComboBox Control that will be updated.</param>
        /// <param name="ValueToSet">Index Position that you wish to send to the Control.</param>
        /// <example>CrossThreadUpdates.ControlPropertyUpdate.SetSelectedIndex(this.testCombo, TxtValue);</example>
        public static void SetSelectedIndex(ComboBox ThisControl, int ValueToSet)
        {
            try
            {
                if (ThisControl.InvokeRequired)
                {
                    SetSelectedIndexCallback d = new SetSelectedIndexCallback(SetSelectedIndex);
                    ThisControl.Invoke(d, new object[] { ThisControl, ValueToSet });
                }
                else
                {
                    // SelectedIndex accepts -1 to clear the selection, but any other value outside
                    // 0 to Items.Count - 1 throws and the catch drops it; with three items, a
                    // value of 5 leaves the current selection in place.
                    ThisControl.SelectedIndex = ValueToSet;
                }
            }
            catch { }
        }
        /// <summary>
        /// Method for returning the Selected Index Property of a ComboBox Control.
        /// </summary>
        /// <param name="ThisControl">ComboBox Control that will be read.</param>
        /// <example>int intValue = CrossThreadUpdates.ControlPropertyUpdate.GetSelectedIndex(this.testCombo);</example>
        public static int GetSelectedIndex(ComboBox ThisControl)
        {
            try
            {
                if (ThisControl.InvokeRequired)
                {
                    GetSelectedIndexCallback d = new GetSelectedIndexCallback(GetSelectedIndex);
                    // Invoke returns the nested call's int boxed as an object, so it is unboxed
                    // here; the value is read on the owning thread.
                    return (int)ThisControl.Invoke(d, new object[] { ThisControl });
                }
                else
                    return ThisControl.SelectedIndex;
            }
            catch
            {
                // Any failure reports -1, the same value as an empty selection, so no item is
                // reported as chosen when the read could not be made.
                return -1;
            }
        }
        /// <summary>
        /// Method for setting the Visible Property of a Control.
        /// </summary>
        /// <param name="ThisControl">Form Control that will be updated.</param>
        /// <param name="Visible">Boolean value for Visible/InVisible.</param>
        /// <example>CrossThreadUpdates.ControlPropertyUpdate.SetVisible(this.testLabel, true);</example>
        public static void SetVisible(Control ThisControl, bool Visible)
        {
            try
            {
                if (ThisControl.InvokeRequired)
                {
                    SetVisibleCallback d = new SetVisibleCallback(SetVisible);
                    ThisControl.Invoke(d, new object[] { ThisControl, Visible });
                }
                else
                {
                    ThisControl.Visible = Visible;
                }
            }
            catch { }
        }
        /// <summary>
        /// Method for setting the Value of a Progress Bar Control.
        /// </summary>
        /// <param name="ThisControl">Progress Bar Control that will be updated.</param>
        /// <param name="ValueToSet">Value to Set on the Progress Bar.</param>
        /// <example>CrossThreadUpdates.ControlPropertyUpdate.SetPBCurrentValue(Global.variables.PBCapture, current);</example>
        public static void SetPBCurrentValue(ProgressBar ThisControl, int ValueToSet)
        {
            try
            {
                if (ThisControl.InvokeRequired)
                {
                    SetPBCurrentValueCallBack d = new SetPBCurrentValueCallBack(SetPBCurrentValue);
                    ThisControl.Invoke(d, new object[] { ThisControl, ValueToSet });
                }
                else
                {
                    // Value must lie between Minimum and Maximum; with the defaults 0 and 100, a
                    // value of 150 throws and is swallowed, so the bar keeps its previous position
                    // rather than being clamped.
                    ThisControl.Value = ValueToSet;
                }
            }
            catch { }
        }

        /// <summary>
        /// Method for setting the Value Property of a NumericUpDown Control.
        /// </summary>
        /// <param name="ControlToModify">NumericUpDown Control that will be updated.</param>
        /// <param name="ValueToSet">Value to Set on the NumericUpDown.</param>
        /// <example>CrossThreadUpdates.ControlPropertyUpdate.SetValue(this.testNumeric, 0);</example>
        public static void SetValue(NumericUpDown ControlToModify, decimal ValueToSet)
        {
            try
            {
                if (ControlToModify.InvokeRequired)
                {
                    SetValueCallBack d = new SetValueCallBack(SetValue);
                    ControlToModify.Invoke(d, new object[] { ControlToModify, ValueToSet });
                }
                else
                {
                    // A value outside the control's Minimum to Maximum range throws and is
                    // dropped, leaving the old value shown.
                    ControlToModify.Value = ValueToSet;
                }
            }
            catch { }
        }
        /// <summary>
        /// Method for setting the Forecolor Property of a Control.
        /// </summary>
        /// <param name="ThisControl">Form Control that will be updated.</param>
        /// <param name="ColorToSet">Color to set the ForeColor property with.</param>
        /// <example>CrossThreadUpdates.ControlPropertyUpdate.SetForeColor(this.testLabel, Color.White);</example>
        public static void SetForeColor(Control ThisControl, Color ColorToSet)
        {
            try
            {
                if (ThisControl.InvokeRequired)
                {
                    SetColorCallback d = new SetColorCallback(SetForeColor);
                    ThisControl.Invoke(d, new object[] { ThisControl, ColorToSet });
                }
                else
                {
                    // SetColorCallback takes any Control, so one delegate covers every control
                    // type passed in.
                    ThisControl.ForeColor = ColorToSet;
                }
            }
            catch { }
        }
        /// <summary>
        /// Method for setting the DataSource of a DataGridView Control.
        /// </summary>
        /// <param name="DGVToSet">DataGridView Control that will be updated.</param>
        /// <param name="DataSource">Value to Set on the DataGridView.</param>
        /// <example>CrossThreadUpdates.ControlPropertyUpdate.SetDGVSource(this.testDGV, myList);</example>
        public static void SetDGVSource(DataGridView DGVToSet, object DataSource)
        {
            try
            {
                if (DGVToSet.InvokeRequired)
                {
                    SetDGVCallBack d = new SetDGVCallBack(SetDGVSource);
                    DGVToSet.Invoke(d, new object[] { DGVToSet, DataSource });
                }
                else
                {
                    // Assigning the source makes the grid rebind to the new object; passing null
                    // clears the binding.
                    DGVToSet.DataSource = DataSource;
                }
            }
            catch { }
        }
        #endregion
    }
}
