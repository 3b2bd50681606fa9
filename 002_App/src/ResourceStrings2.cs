/*
 * Holds fourteen internal static strings, each read through ResourceStrings.ReadPackedString with
 * its own numeric argument. Static initializers fill them, so every value is loaded once, before
 * the class's fields are first used.
 */
namespace App
{
    class ResourceStrings2
    {
        /// <summary>
        /// Each number is passed unchanged. The numbers are not in ascending order;
        /// StringResource08 uses a smaller one than its neighbours.
        /// </summary>
        internal static string StringResource01 = ResourceStrings.ReadPackedString(57011);

        internal static string StringResource02 = ResourceStrings.ReadPackedString(57143);

        internal static string StringResource03 = ResourceStrings.ReadPackedString(57212);

        internal static string StringResource04 = ResourceStrings.ReadPackedString(57494);

        internal static string StringResource05 = ResourceStrings.ReadPackedString(57525);

        internal static string StringResource06 = ResourceStrings.ReadPackedString(57584);

        internal static string StringResource07 = ResourceStrings.ReadPackedString(57655);

        internal static string StringResource08 = ResourceStrings.ReadPackedString(56330);

        internal static string StringResource09 = ResourceStrings.ReadPackedString(57668);

        internal static string StringResource10 = ResourceStrings.ReadPackedString(57679);

        internal static string StringResource11 = ResourceStrings.ReadPackedString(57742);

        internal static string StringResource12 = ResourceStrings.ReadPackedString(57815);

        internal static string StringResource13 = ResourceStrings.ReadPackedString(57824);

        internal static string StringResource14 = ResourceStrings.ReadPackedString(57885);

        /// <summary>
        /// The constructor does nothing, and the fields can be read without an instance.
        /// </summary>
        public ResourceStrings2()
        {
        }
    }
}
