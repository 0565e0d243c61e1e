namespace EvnoTra.Protocol
{
	/// <summary>
	/// Values of the unit's mode parameters. UpdateAgcRadioButton adds the ITU button value (0 or
	/// AdvHigh=4) to the AGC mode, so AdvHigh must stay 4.
	/// </summary>
	internal static class Selrolio
	{
		public enum AGCMODE
		{
			Off = 0,
			Norm = 1,
			AdvLow = 2,
			AdvMid = 3,
			AdvHigh = 4,
		}

		public enum LIMMODE
		{
			Off = 0,
			WbLim = 1,
			WbHfLim = 2,
		}
	}
}
