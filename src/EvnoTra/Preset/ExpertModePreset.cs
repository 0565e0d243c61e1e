using System;
using System.Collections.Generic;
using System.Collections;
using System.Text.RegularExpressions;

using EvnoTra.Utils;

namespace EvnoTra.Preset
{
	internal class ExpertModePreset : PresetBase, IEnumerable, IPreset
	{
		public ExpertModePreset(string pstring)
		{
			this.Create(pstring);
		}
		
		public ExpertModePreset(ExpertModePreset preset)
		{
			this.Create(preset);
		}
		
		public ExpertModePreset()
		{
			this.Empty = true;
		}
		
		private void Create(string pstring)
		{
			if (string.IsNullOrEmpty(pstring))
			{
				this.Empty = true;
				return;
			}
			
			string[] all = pstring.Split(new char[] {' ', '\n', '\r'},
			                             StringSplitOptions.RemoveEmptyEntries);
			
			string param = string.Empty;
			string value = string.Empty;
			int increment = 1;
			
			for (int i = 0; i < all.Length; i++)
			{
				if (i + 1 == all.Length){break;}
				
				param = all[i].Trim();
				value = all[i + 1].Trim(new char[] {'+', ' '});
				
				if (value.Equals("not"))
				{
					value += " set";
					increment = 2;
				}else{
					increment = 1;
				}
				
				if (value.StartsWith("_") || value.StartsWith("#"))
				{
					value = value.Remove(0, 1);
				}
				
				int index = GetIndex(param);
				if (index != -1)
				{
					ItemList[index] = new PresetItem(param, value, index);
					i += increment;
				}
			}
			
			for (int i = 0; i < ItemList.Length; i++)
			{
				if (ItemList[i] == null && i < this.i_capture_range)
				{
					if ((ItemList[i] =
					     BackwardsCompatible.Instance.GetPresetItem(i)) == null)
					{
						Empty = true;
						return;
					}
				}
			}
		}
		
		private void Create(ExpertModePreset preset)
		{
			if (preset.Empty)
			{
				this.Empty = true;
				return;
			}
			
			for (int i = 0; i < preset.ItemList.Length; i++)
			{
				if (preset.ItemList[i] != null)
				{
					this.ItemList[i] = new PresetItem(preset.ItemList[i]);
				}
			}
			
			this.Identity = preset.Identity;
		}
		
		public bool Match(ExpertModePreset p)
		{
			throw new MasterException("ExpertModePreset.Match",
			                          new NotImplementedException());
		}
		
		#region Properties
		public override string agca
		{
			get
			{
				return this.ItemList[this.i_agca].Value;
			}
			set
			{
				this.ItemList[this.i_agca].Value = value;
			}
		}
		
		public override string agcr
		{
			get
			{
				return this.ItemList[this.i_agcr].Value;
			}
			set
			{
				this.ItemList[this.i_agcr].Value = value;
			}
		}
		
		public override string agcgate
		{
			get
			{
				return this.ItemList[this.i_agcgate].Value;
			}
			set
			{
				this.ItemList[this.i_agcgate].Value = value;
			}
		}
		
		public override string agcmaxg
		{
			get
			{
				return this.ItemList[this.i_agcmaxg].Value;
			}
			set
			{
				this.ItemList[this.i_agcmaxg].Value = value;
			}
		}
		
		public override string agcmode
		{
			get
			{
				return this.ItemList[this.i_agcmode].Value;
			}
			set
			{
				this.ItemList[this.i_agcmode].Value = value;
			}
		}
		
		public override string agcpslop
		{
			get
			{
				return this.ItemList[this.i_agcpslop].Value;
			}
			set
			{
				this.ItemList[this.i_agcpslop].Value = value;
			}
		}
		
		public override string agcnslop
		{
			get
			{
				return this.ItemList[this.i_agcnslop].Value;
			}
			set
			{
				this.ItemList[this.i_agcnslop].Value = value;
			}
		}
		
		public override string wbdrive
		{
			get
			{
				return this.ItemList[this.i_wbdrive].Value;
			}
			set
			{
				this.ItemList[this.i_wbdrive].Value = value;
			}
		}
		
		public override string wbsa
		{
			get
			{
				return this.ItemList[this.i_wbsa].Value;
			}
			set
			{
				this.ItemList[this.i_wbsa].Value = value;
			}
		}
		
		public override string wbsr
		{
			get
			{
				return this.ItemList[this.i_wbsr].Value;
			}
			set
			{
				this.ItemList[this.i_wbsr].Value = value;
			}
		}
		#endregion
		
		public ArrayList capture_range_values(int id)
		{
			throw new MasterException("ExpertModePreset.capture_range_values",
			                          new NotImplementedException());
		}
		public ArrayList correction_values(int id)
		{
			throw new MasterException("ExpertModePreset.correction_values",
			                          new NotImplementedException());
		}
		public ArrayList correction_speed_values(int id)
		{
			throw new MasterException("ExpertModePreset.correction_speed_values",
			                          new NotImplementedException());
		}
		public ArrayList loudness_values(int id)
		{
			throw new MasterException("ExpertModePreset.loudness_values",
			                          new NotImplementedException());
		}
		
		#region IPreset Implementation
		
		public string Name
		{
			get { return this.name; }
			set
			{
				if (!this.name.Equals(value))
				{
					this.name = value;
				}
			}
		}
		
		public bool Empty
		{
			get { return this.empty; }
			set { this.empty = value; }
		}
		
		public int Index
		{
			get { return this.index; }
			set { this.index = value; }
		}
		
		IEnumerator IEnumerable.GetEnumerator()
		{
			for (int i = 0; i < ItemList.Length; i++)
			{
				if (ItemList[i] != null)
				{
					yield return new PresetItem(ItemList[i].Param,
					                            ItemList[i].Value,
					                            ItemList[i].Id);
				}
			}
		}
		
		public void UpdatePreset(PresetItem p)
		{
			if (p != null) {ItemList[p.Id] = p;}
		}
		
		public PresetItem GetItem(int index)
		{
			if (index > -1 && index < ItemList.Length) {return ItemList[index];}
			return null;
		}
		
		public PresetItem GetItem(string param)
		{
			int index = GetIndex(param);
			if (index > -1) {return ItemList[index];}
			return null;
		}
		
		public PresetItem Identity
		{
			get { return this.id; }
			set { this.id = value; }
		}
		
		public string FormatLog()
		{
			if (!this.Empty) {return FormatLogBase();}
			return string.Empty;
		}
		
		public ArrayList FormatTable()
		{
			if (!this.Empty) {return FormatTableBase();}
			return new ArrayList();
		}
		
		public ArrayList FormatWrite()
		{
			if (!this.Empty) {return FormatWriteBase();}
			return new ArrayList();
		}
		
		public string FormatFile()
		{
			string contents = string.Empty;
			if (!this.Empty)
			{
				contents += "//-- Preset File: Do Not Edit --//\r\n";
				contents += "agca " + this.agca + "\r\n";
				contents += "agcag " + this.agcag + "\r\n";
				contents += "agcr " + this.agcr + "\r\n";
				contents += "agcrg " + this.agcrg + "\r\n";
				contents += "agcgate " + this.agcgate + "\r\n";
				contents += "agcmaxg " + this.agcmaxg + "\r\n";
				contents += "agcmode " + this.agcmode + "\r\n";
				contents += "agcpslop " + this.agcpslop + "\r\n";
				contents += "agcnslop " + this.agcnslop + "\r\n";
				contents += "cmpa " + this.cmpa + "\r\n";
				contents += "cmpr " + this.cmpr + "\r\n";
				contents += "cmpon " + this.cmpon + "\r\n";
				contents += "limmode " + this.limmode + "\r\n";
				contents += "limknee " + this.limknee + "\r\n";
				contents += "wblim " + this.wblim + "\r\n";
				contents += "wbgate " + this.wbgate + "\r\n";
				contents += "wbdrive " + this.wbdrive + "\r\n";
				contents += "wbfa " + this.wbfa + "\r\n";
				contents += "wbfr " + this.wbfr + "\r\n";
				contents += "wbsa " + this.wbsa + "\r\n";
				contents += "wbsr " + this.wbsr + "\r\n";
				contents += "wbrg " + this.wbrg + "\r\n";
				contents += "hflim " + this.hflim + "\r\n";
				contents += "hfr " + this.hfr + "\r\n";
				contents += "aesin " + this.aesin + "\r\n";
				contents += "aesout " + this.aesout + "\r\n";
				contents += "dingain " + this.dingain + "\r\n";
				contents += "halfout " + this.halfout + "\r\n";
				contents += "rate88 " + this.rate88 + "\r\n";
				contents += "aingain " + this.aingain + "\r\n";
				contents += "alogout " + this.alogout + "\r\n";
				contents += "preemp " + this.preemp + "\r\n";
				contents += "t50us " + this.t50us + "\r\n";
				contents += "link " + this.link + "\r\n";
				contents += "alml " + this.alml + "\r\n";
				contents += "almr " + this.almr + "\r\n";
				contents += "almt " + this.almt + "\r\n";
				contents += "hpfilno " + this.hpfilno;
			}
			return contents;
		}
		
		public bool IsSetupControl(PresetItem p){return IsSetupControlBase(p);
		}
		
		#endregion
		
		public override string ToString()
		{
			string str = "Name [" + this.Name + "]    ID ["
				+ this.id.Value + "]\r\n\r\n";
			
			for (int i = 0; i < this.ItemList.Length; i++)
			{
				if (this.ItemList[i] != null)
				{
					str += this.ItemList[i].Param + ": "
						+ this.ItemList[i].Value+ "\r\n";
				}
			}
			return str;
		}
	}
}
