using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace EvlaRo.Properties;

[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
[DebuggerNonUserCode]
internal class Resources
{
	private static ResourceManager resourceMan;
	private static CultureInfo resourceCulture;

	internal Resources()
	{
	}

	[EditorBrowsable(EditorBrowsableState.Advanced)]
	internal static ResourceManager ResourceManager
	{
		get
		{
			if (resourceMan == null)
				resourceMan = new ResourceManager("EvlaRo.Properties.Resources", typeof(Resources).Assembly);
			return resourceMan;
		}
	}

	[EditorBrowsable(EditorBrowsableState.Advanced)]
	internal static CultureInfo Culture
	{
		get { return resourceCulture; }
		set { resourceCulture = value; }
	}

	private static Bitmap Image(string name) => (Bitmap)ResourceManager.GetObject(name, resourceCulture);
	private static string Text(string name) => ResourceManager.GetString(name, resourceCulture);

	internal static Bitmap GARDENIA_Flasher => Image("GARDENIA_Flasher");
	internal static Bitmap BACK_32DPI => Image("BACK_32DPI");
	internal static Bitmap CAN_24DPI => Image("CAN_24DPI");
	internal static Bitmap CloseDark => Image("CloseDark");
	internal static Bitmap CloseWhite => Image("CloseWhite");
	internal static Bitmap COMPILA_32DPI => Image("COMPILA_32DPI");
	internal static Bitmap CONNECTED_blu_16DPI => Image("CONNECTED_blu_16DPI");
	internal static Bitmap CONNECTED_blu_32DPI => Image("CONNECTED_blu_32DPI");
	internal static Bitmap CONNECTED_blu_48dpi => Image("CONNECTED_blu_48dpi");
	internal static Bitmap CONNECTED_blueLight_16DPI => Image("CONNECTED_blueLight_16DPI");
	internal static Bitmap CONNECTED_green_32DPI => Image("CONNECTED_green_32DPI");
	internal static Bitmap CONNECTED_grigia_16DPI => Image("CONNECTED_grigia_16DPI");
	internal static Bitmap COPY_32DPI => Image("COPY_32DPI");
	internal static Bitmap CUSTOM_BLUE_16DPI => Image("CUSTOM_BLUE_16DPI");
	internal static Bitmap CUT_32DPI => Image("CUT_32DPI");
	internal static Bitmap DEBUG_32DPI => Image("DEBUG_32DPI");
	internal static Bitmap DELETE_16DPI => Image("DELETE_16DPI");
	internal static Bitmap DELETE_24DPI => Image("DELETE_24DPI");
	internal static Bitmap DELETE_32DPI => Image("DELETE_32DPI");
	internal static Bitmap DISCONNECTED_32DPI => Image("DISCONNECTED_32DPI");
	internal static Bitmap DOWN_16DPI => Image("DOWN_16DPI");
	internal static Bitmap DOWN_32DPI => Image("DOWN_32DPI");
	internal static Bitmap DRIVE_24DPI => Image("DRIVE_24DPI");
	internal static Bitmap DRIVE_32DPI => Image("DRIVE_32DPI");
	internal static Bitmap DRIVE_BW_16DPI => Image("DRIVE_BW_16DPI");
	internal static Bitmap DRIVE_CONNECTED_32DPI => Image("DRIVE_CONNECTED_32DPI");
	internal static Bitmap DRIVE_GRN_16DPI => Image("DRIVE_GRN_16DPI");
	internal static Bitmap ENABLE_32DPI => Image("ENABLE_32DPI");
	internal static Bitmap English48x48 => Image("English48x48");
	internal static string FarText => Text("FarText");
	internal static string FieldControlName => Text("FieldControlName");
	internal static string FieldMeasureText => Text("FieldMeasureText");
	internal static string FieldSeparator => Text("FieldSeparator");
	internal static Bitmap FIND_32DPI => Image("FIND_32DPI");
	internal static Bitmap FORWARD_32DPI => Image("FORWARD_32DPI");
	internal static Bitmap GEAR_blue_32DPI => Image("GEAR_blue_32DPI");
	internal static Bitmap GRAPH_24DPI => Image("GRAPH_24DPI");
	internal static Bitmap GRAPH_32DPI => Image("GRAPH_32DPI");
	internal static Bitmap INFO_24DPI => Image("INFO_24DPI");
	internal static Bitmap INFO_32DPI => Image("INFO_32DPI");
	internal static Bitmap ItaEng12x12 => Image("ItaEng12x12");
	internal static Bitmap ItaEng24x24 => Image("ItaEng24x24");
	internal static Bitmap ItaEng48x48 => Image("ItaEng48x48");
	internal static Bitmap Italiano48x48 => Image("Italiano48x48");
	internal static Bitmap KEY_24DPI => Image("KEY_24DPI");
	internal static Bitmap KEY_32DPI => Image("KEY_32DPI");
	internal static Bitmap Led_giallo_16DPI => Image("Led_giallo_16DPI");
	internal static Bitmap Led_OFF_16DPI => Image("Led_OFF_16DPI");
	internal static Bitmap Led_rosso_16DPI => Image("Led_rosso_16DPI");
	internal static Bitmap Led_verde_16DPI => Image("Led_verde_16DPI");
	internal static Bitmap LiveCare => Image("LiveCare");
	internal static Bitmap LOAD_24DPI => Image("LOAD_24DPI");
	internal static Bitmap LOAD_32DPI => Image("LOAD_32DPI");
	internal static Bitmap logo_GARDENIA_2025_small => Image("logo_GARDENIA_2025_small");
	internal static Bitmap logo_GARDENIA_White => Image("logo_GARDENIA_White");
	internal static Bitmap logo_GARDENIA_White_Small => Image("logo_GARDENIA_White_Small");
	internal static Bitmap MANUAL_24DPI => Image("MANUAL_24DPI");
	internal static Bitmap MANUAL_32DPI => Image("MANUAL_32DPI");
	internal static Bitmap MaximizeDark => Image("MaximizeDark");
	internal static Bitmap MaximizeWhite => Image("MaximizeWhite");
	internal static string MiddleText => Text("MiddleText");
	internal static Bitmap MinimizeDark => Image("MinimizeDark");
	internal static Bitmap MinimizeWhite => Image("MinimizeWhite");
	internal static Bitmap MOTOR_24DPI => Image("MOTOR_24DPI");
	internal static Bitmap MOTOR_32DPI => Image("MOTOR_32DPI");
	internal static string NearText => Text("NearText");
	internal static Bitmap NEW_FILE_24DPI => Image("NEW_FILE_24DPI");
	internal static Bitmap NEW_FILE_32DPI => Image("NEW_FILE_32DPI");
	internal static Bitmap NEW_FILE_48DPI => Image("NEW_FILE_48DPI");
	internal static Bitmap OK_32DPI => Image("OK_32DPI");
	internal static Bitmap OK_48DPI => Image("OK_48DPI");
	internal static Bitmap OPEN_EXAMPLE_32DPI => Image("OPEN_EXAMPLE_32DPI");
	internal static Bitmap OPEN_EXAMPLE_32DPI_ => Image("OPEN_EXAMPLE_32DPI_");
	internal static Bitmap OPEN_FILE_32DPI => Image("OPEN_FILE_32DPI");
	internal static Bitmap OPEN_FILE_48DI => Image("OPEN_FILE_48DI");
	internal static Bitmap OUTPUT_blue_24DPI => Image("OUTPUT_blue_24DPI");
	internal static Bitmap OUTPUT_blue_32DPI => Image("OUTPUT_blue_32DPI");
	internal static Bitmap PASTE_32DPI => Image("PASTE_32DPI");
	internal static Bitmap PidLayout => Image("PidLayout");
	internal static Bitmap PidTest => Image("PidTest");
	internal static Bitmap POSITION_24DPI => Image("POSITION_24DPI");
	internal static Bitmap PREVIEW_24DPI => Image("PREVIEW_24DPI");
	internal static Bitmap PREVIEW_32DPI => Image("PREVIEW_32DPI");
	internal static Bitmap PRINT_32DPI => Image("PRINT_32DPI");
	internal static Bitmap Prj_1 => Image("Prj_1");
	internal static Bitmap PROFI_24DPI => Image("PROFI_24DPI");
	internal static Bitmap PROFI_48dpi => Image("PROFI_48dpi");
	internal static Bitmap REG_VAR_24DPI => Image("REG_VAR_24DPI");
	internal static Bitmap REG_VAR_32DPI => Image("REG_VAR_32DPI");
	internal static Bitmap RestoreDark => Image("RestoreDark");
	internal static Bitmap RestoreWhite => Image("RestoreWhite");
	internal static Bitmap SAVE_24DPI => Image("SAVE_24DPI");
	internal static Bitmap SAVE_32DPI => Image("SAVE_32DPI");
	internal static Bitmap SAVE_FILE_32DPI => Image("SAVE_FILE_32DPI");
	internal static string SeparatorControlName => Text("SeparatorControlName");
	internal static Bitmap SplashEvlaRo5 => Image("SplashEvlaRo5");
	internal static Bitmap SplashEvlaRo5_Christmas => Image("SplashEvlaRo5_Christmas");
	internal static Bitmap START_24DPI => Image("START_24DPI");
	internal static Bitmap START_32DPI => Image("START_32DPI");
	internal static Bitmap START_BW_16DPI => Image("START_BW_16DPI");
	internal static Bitmap START_GRN_16DPI => Image("START_GRN_16DPI");
	internal static Bitmap START_RED_16DPI => Image("START_RED_16DPI");
	internal static Bitmap STATUS_24DPI => Image("STATUS_24DPI");
	internal static Bitmap STATUS_32DPI => Image("STATUS_32DPI");
	internal static Bitmap STATUS_ALARM_16DPI => Image("STATUS_ALARM_16DPI");
	internal static Bitmap STATUS_BW_16DPI => Image("STATUS_BW_16DPI");
	internal static Bitmap STATUS_BW_48DPI => Image("STATUS_BW_48DPI");
	internal static Bitmap STOP_24DPI => Image("STOP_24DPI");
	internal static Bitmap STOP_32DPI => Image("STOP_32DPI");
	internal static Bitmap UP_16DPI => Image("UP_16DPI");
	internal static Bitmap UP_32DPI => Image("UP_32DPI");
}
