using System;

// Various enumerations used throughout the program
namespace EvnoTra.Utils
{
	/// <summary>
	/// Indicates whether a buttons has been pressed. 
	/// This helps to sort the logic in the GUI
	/// </summary>
	public enum ButtonType
	{
		/// <summary>
		/// Members are numbered from zero in declaration order. Reordering or inserting members
		/// changes their integer values.
		/// </summary>
		OK,
		Close,
		Next,
		OKLater,
		OKCancel,
	}

	/// <summary>
	/// Indicates the type of connection
	/// </summary>
	public enum Connection
	{
		TCPIP,
		Serial,
		Modem,
		Update,
	}

	/// <summary>
	/// Indicates a daypart Error Message
	/// to be displayed in the GUI or not
	/// </summary>
	public enum DaypartErrorType
	{
		StatusLog,
		ErrorForm,
		All,
	}

	/// <summary>
	/// Indicates the DSP End of Line Character
	/// </summary>
	public enum EndLine
	{
		CarriageReturn,
		None,
	}

	/// <summary>
	/// Indicates the error status. 
	/// This helps to sort the logic in the GUI
	/// </summary>
	public enum ErrorType
	{
		/// <summary>
		/// StatusLog is the level used in this code for parse, range and process-start errors.
		/// </summary>
		Status,
		StatusLog,
		All,
		Preset,
		None,
	}

	/// <summary>
	/// Indicates the Icon to use in the message Form
	/// </summary>
	public enum IconType
	{
		Question,
		Warning,
		Exclamation,
	}

	/// <summary>
	/// Used in Various Functions to determine what needs Closing
	/// </summary>
	public enum KillType
	{
		Stream,
		Coms,
		StreamAndComs,
	}

	/// <summary>
	/// Indicates the Type of Message to show
	/// </summary>
	public enum MessageType
	{
		Text,
		RichText,
	}

	/// <summary>
	/// Indicates the Metering speed for the meter
	/// </summary>
	public enum MeterSpeed
	{
		/// <summary>
		/// The names give frames per second, but the values themselves are 0 to 3 in order.
		/// </summary>
		Fps25,
		Fps17,
		Fps12,
		Fps3,
	}

	/// <summary>
	/// Indicates Expert of Easy Mode
	/// </summary>
	public enum ModeType
	{
		Easy,
		Expert,
		NotSet,
	}

	/// <summary>
	/// Indicates whether the multi write is switched on or not
	/// </summary>
	public enum MultiMode
	{
		/// <summary>
		/// On is 0 and Off is 1, the reverse of a bool-to-int cast.
		/// </summary>
		On,
		Off,
	}

	/// <summary>
	/// Indicates whether to swap presets rather than have the same radio button selection
	/// when selecting between normal and bypass modes
	/// </summary>
	public enum SwapPresets
	{
		/// <summary>
		/// True is 0 and False is 1, so casting to int does not give the usual bool mapping.
		/// </summary>
		True,
		False,
	}

	/// <summary>
	/// Indicates what sort of upload is being carried out
	/// </summary>
	public enum UploadType
	{
		Init,
		Brick,
	}

	/// <summary>
	/// Indicates type of DSP Software
	/// </summary>
	public enum VersionType
	{
		Same,
		Older,
		Newer,
	}

	public enum WizardType
	{
		Setup,
		DspUpdate,
		Daypart,
	}
}
