namespace App
{
    /// <summary>
    /// One finding of the feed validation service: its kind, text and place in the feed source.
    /// </summary>
    public class ValidationMessage
    {
        public string Kind;
        public string Text;
        public int Line;
        public int Column;
    }
}
