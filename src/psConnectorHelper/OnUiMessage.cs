namespace psConnectorHelper
{
    /// <summary>
    /// A line of text for the helper's log window.
    /// </summary>
    public interface OnUiMessage
    {
        void writeText(string text);
    }
}
