namespace DMSoft
{
	/// <summary>
	/// Stand-in for the third-party DMSoft SkinCrafter skinning engine, which is a Windows-only
	/// product that is not available. It has the members the program calls and skins nothing:
	/// every call does nothing, and no licence key is kept or accepted.
	/// </summary>
	public class SkinCrafter
	{
		public static void Init() { }
		public static void Terminate() { }
		public void InitLicenKeys(string name, string company, string email, string key) { }
		public void InitDecoration(bool decorate) { }
		public void LoadSkinFromFile(string path) { }
		public void ApplySkin() { }
		public void DeInitDecoration() { }
		public void DoNotDecorate(int hwnd) { }
		public void DecorateAs(int hwnd, int type) { }
		public void UpdateControl(int hwnd) { }
	}
}
