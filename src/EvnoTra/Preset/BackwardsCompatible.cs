namespace EvnoTra.Preset
{
	/// <summary>
	/// Gives the default item for a parameter that an older preset or device reply lacks: the
	/// parameters that came after the original set (link, hpfilno, alml, almr, almt, limknee).
	/// Any other missing parameter has no default, which leaves the preset empty.
	/// </summary>
	internal class BackwardsCompatible
	{
		private static BackwardsCompatible instance = new BackwardsCompatible();
		
		private const int FIRST = 32;
		private readonly string[,] defaults = new string[,] {
			{"link", "15"}, {"hpfilno", "2"}, {"alml", "-40"}, {"almr", "-40"}, {"almt", "1.00"}, {"limknee", "0"}};
		
		public static BackwardsCompatible Instance
		{
			get { return instance; }
		}
		
		public PresetItem GetPresetItem(int index)
		{
			int i = index - FIRST;
			if (i < 0 || i >= defaults.GetLength(0)) {return null;}
			return new PresetItem(defaults[i, 0], defaults[i, 1], index);
		}
	}
}
