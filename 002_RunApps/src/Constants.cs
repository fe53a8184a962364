/*
 * Holds the shared preferences file name and the key strings stored in that file.
 */
namespace RunApps
{
	public class Constants
	{

        public static string APPLICATION_PREFERENCES = "RunningAssistant.preferences";
        public static string FAVOURITE_LIST = "FAVOURITE_LIST";
        public static string IS_GRIDVIEW_SHOWN = "IS_GRIDVIEW_SHOWN";
	}
}
