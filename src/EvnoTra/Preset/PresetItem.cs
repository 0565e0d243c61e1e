namespace EvnoTra.Preset
{
	/// <summary>
	/// One device parameter of a preset: its name, its value and its index in PresetBase.ItemList.
	/// </summary>
	internal class PresetItem
	{
		private string param;
		private string value;
		private int id;
		
		public PresetItem() { }
		
		public PresetItem(string param, string value, int id)
		{
			this.param = param;
			this.value = value;
			this.id = id;
		}
		
		/// <summary>
		/// Copies an item; a null item gives an item with no param and no value.
		/// </summary>
		public PresetItem(PresetItem other)
		{
			if (other != null)
			{
				this.param = other.param;
				this.value = other.value;
				this.id = other.id;
			}
		}
		
		public string Param
		{
			get { return this.param; }
			set { this.param = value; }
		}
		
		public string Value
		{
			get { return this.value; }
			set { this.value = value; }
		}
		
		public int Id
		{
			get { return this.id; }
			set { this.id = value; }
		}
	}
}
