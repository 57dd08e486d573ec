namespace Cyritra.acControls
{
    /// <summary>
    /// How an acButton answers a click.
    /// </summary>
    public enum ButtonMode
    {
        /// <summary>
        /// Shows the pushed look only while the mouse is down.
        /// </summary>
        Normal,
        /// <summary>
        /// Same as Normal; the state is left to the code that owns the button.
        /// </summary>
        PushButton,
        /// <summary>
        /// Each click flips ButtonState between Normal and Pushed and raises ButtonStateChanged.
        /// </summary>
        Toggle,
        /// <summary>
        /// Same as Toggle.
        /// </summary>
        ToggleButton,
        /// <summary>
        /// A label: no pushed or hover look, and a click never changes the state.
        /// </summary>
        Static
    }
}
