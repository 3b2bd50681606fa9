/*
 * Holds internal static strings for the About namespace, each read from StringTable by its numeric
 * key when the class is first used.
 */
namespace App.About
{
	internal class ResourceStrings
	{
		/// <summary>
		/// All members are static, so creating an instance has no effect on them.
		/// </summary>
		public ResourceStrings()
		{
		}

        #region Constants
        /// <summary>
        /// These initializers run once, in declaration order, during type initialization; if one
        /// ReadString call throws, every later access to the class raises
        /// TypeInitializationException.
        /// </summary>
        internal static string StringResource01 = StringTable.ReadString(56995);
        internal static string StringResource02 = StringTable.ReadString(57127);
        internal static string StringResource03 = StringTable.ReadString(57196);
        internal static string StringResource04 = StringTable.ReadString(57478);
        internal static string StringResource05 = StringTable.ReadString(57509);
        internal static string StringResource06 = StringTable.ReadString(57568);
        internal static string StringResource07 = StringTable.ReadString(57639);
        internal static string StringResource08 = StringTable.ReadString(56314);
        internal static string StringResource09 = StringTable.ReadString(57652);
        internal static string StringResource10 = StringTable.ReadString(57663);
        internal static string StringResource11 = StringTable.ReadString(57726);
        internal static string StringResource12 = StringTable.ReadString(57799);
        internal static string StringResource13 = StringTable.ReadString(57808);
        internal static string StringResource14 = StringTable.ReadString(57869);
        #endregion
	}
}
