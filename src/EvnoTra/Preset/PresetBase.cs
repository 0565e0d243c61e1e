/*
 * PresetBase keeps one preset's settings as 42 PresetItem slots in ItemList, each addressed
 * through a fixed i_ index field. Named string properties read or write the Value of their slot;
 * ten of them are abstract, so derived classes choose how those settings are stored. GetIndex
 * turns a parameter name into the same slot number, so parsing code can fill ItemList by name.
 * FormatLogBase, FormatTableBase and FormatWriteBase read the properties back in grouped orders
 * for logs, tables and written command lines. Slots start null, so every slot a getter or
 * formatter touches must be filled first, or reading `.Value` throws NullReferenceException.
 */
using System.Collections;
using System.Collections.Generic;

namespace EvnoTra.Preset
{
	/// <summary>
	/// Base for presets: holds the slot array, the name-to-slot map and the formatting helpers;
	/// derived classes supply the ten abstract properties.
	/// </summary>
	internal abstract class PresetBase
	{
		/// <summary>
		/// Shared invariant culture and integer/float number styles, exposed so number handling
		/// need not depend on the machine's locale.
		/// </summary>
		public readonly System.Globalization.CultureInfo invariant = System.Globalization.CultureInfo.InvariantCulture;
		public readonly System.Globalization.NumberStyles intstyle = System.Globalization.NumberStyles.Integer;
		public readonly System.Globalization.NumberStyles floatstyle = System.Globalization.NumberStyles.Float;
		
		/// <summary>
		/// One array per setting whose property is abstract below; these ten match the ten abstract
		/// properties exactly and are not assigned anywhere in this class.
		/// </summary>
		protected PresetItem[] agcmaxg_items;
		protected PresetItem[] agcgate_items;
		protected PresetItem[] agcpslop_items;
		protected PresetItem[] agcnslop_items;
		protected PresetItem[] agca_items;
		protected PresetItem[] agcr_items;
		protected PresetItem[] agcmode_items;
		protected PresetItem[] wbsa_items;
		protected PresetItem[] wbsr_items;
		protected PresetItem[] wbdrive_items;
		
		/// <summary>
		/// Sized 42 to hold exactly indices 0 through 41 from the i_ fields, so no index from
		/// GetIndex falls outside it. Every element starts null until something stores a PresetItem
		/// there.
		/// </summary>
		private PresetItem[] itemlist = new PresetItem[42];
		public PresetItem[] ItemList
		{
			// Returns the live array, not a copy, so callers that write into it change this preset
			// directly.
			get { return this.itemlist; }
			set { this.itemlist = value ; }
		}
		
		readonly protected int PI_SIZE = 7;
		
		/// <summary>
		/// Starts as an empty string rather than null, so comparisons on the name work before any
		/// name is set.
		/// </summary>
		protected string name = string.Empty;
		
		/// <summary>
		/// Defaults to false, so a new preset counts as non-empty until a constructor or caller
		/// sets it.
		/// </summary>
		protected bool empty;
		
		/// <summary>
		/// Slot numbers for every setting, each unique and covering 0 through 41 with no gaps. They
		/// are mutable protected fields, not constants, and both the properties and GetIndex read
		/// them at call time, so changing one remaps both paths together. The last four
		/// (capture_range through loudness, 38 to 41) are not read by any of the formatting
		/// methods.
		/// </summary>
		protected int i_agca = 0,
		i_agcag = 1,
		i_agcr = 2,
		i_agcrg = 3,
		i_agcgate = 4,
		i_agcmaxg = 5,
		i_agcmode = 6,
		i_agcpslop = 7,
		i_agcnslop = 8,
		i_cmpa = 9,
		i_cmpr = 10,
		i_cmpon = 11,
		i_wblim = 12,
		i_wbgate = 13,
		i_wbdrive = 14,
		i_limmode = 15,
		i_wbfa = 16,
		i_wbfr = 17,
		i_wbsa = 18,
		i_wbsr = 19,
		i_wbrg = 20,
		i_hflim = 21,
		i_hfr = 22,
		i_aesin = 23,
		i_aesout = 24,
		i_dingain = 25,
		i_halfout = 26,
		i_rate88 = 27,
		i_aingain = 28,
		i_alogout = 29,
		i_preemp = 30,
		i_t50us = 31,
		i_link = 32,
		i_hpfilno = 33,
		i_alml = 34,
		i_almr = 35,
		i_almt = 36,
		i_limknee = 37,
		i_capture_range = 38,
		i_correction = 39,
		i_correction_speed = 40,
		i_loudness = 41;
		
		protected int index = -1;
		
		/// <summary>
		/// Starts as a fresh PresetItem, so Identity is never null on a new instance even before it
		/// is assigned.
		/// </summary>
		protected PresetItem id = new PresetItem();
		
		/// <summary>
		/// Abstract: each derived class decides where this value lives, which need not be ItemList.
		/// </summary>
		public abstract string agca
		{
			get; set;
		}
		/// <summary>
		/// Concrete properties like this one go straight to their ItemList slot, so a null slot
		/// throws NullReferenceException on get or set, and a set changes the shared PresetItem
		/// object in place.
		/// </summary>
		public string agcag
		{
			get
			{
				return this.ItemList[this.i_agcag].Value;
			}
			set
			{
				this.ItemList[this.i_agcag].Value = value;
			}
		}
		public abstract string agcr
		{
			get; set;
		}
		public string agcrg
		{
			get
			{
				return this.ItemList[this.i_agcrg].Value;
			}
			set
			{
				this.ItemList[this.i_agcrg].Value = value;
			}
		}
		public abstract string agcgate
		{
			get; set;
		}
		public abstract string agcmaxg
		{
			get; set;
		}
		public abstract string agcmode
		{
			get; set;
		}
		public abstract string agcpslop
		{
			get; set;
		}
		public abstract string agcnslop
		{
			get; set;
		}
		public string cmpa
		{
			get
			{
				return this.ItemList[this.i_cmpa].Value;
			}
			set
			{
				this.ItemList[this.i_cmpa].Value = value;
			}
		}
		public string cmpr
		{
			get
			{
				return this.ItemList[this.i_cmpr].Value;
			}
			set
			{
				this.ItemList[this.i_cmpr].Value = value;
			}
		}
		public string cmpon
		{
			get
			{
				return this.ItemList[this.i_cmpon].Value;
			}
			set
			{
				this.ItemList[this.i_cmpon].Value = value;
			}
		}
		public string wblim
		{
			get
			{
				return this.ItemList[this.i_wblim].Value;
			}
			set
			{
				this.ItemList[this.i_wblim].Value = value;
			}
		}
		public string wbgate
		{
			get
			{
				return this.ItemList[this.i_wbgate].Value;
			}
			set
			{
				this.ItemList[this.i_wbgate].Value = value;
			}
		}
		public abstract string wbdrive
		{
			get; set;
		}
		public string limmode
		{
			get
			{
				return this.ItemList[this.i_limmode].Value;
			}
			set
			{
				this.ItemList[this.i_limmode].Value = value;
			}
		}
		public string wbfa
		{
			get
			{
				return this.ItemList[this.i_wbfa].Value;
			}
			set
			{
				this.ItemList[this.i_wbfa].Value = value;
			}
		}
		public string wbfr
		{
			get
			{
				return this.ItemList[this.i_wbfr].Value;
			}
			set
			{
				this.ItemList[this.i_wbfr].Value = value;
			}
		}
		public abstract string wbsa
		{
			get; set;
		}
		public abstract string wbsr
		{
			get; set;
		}
		public string wbrg
		{
			get
			{
				return this.ItemList[this.i_wbrg].Value;
			}
			set
			{
				this.ItemList[this.i_wbrg].Value = value;
			}
		}
		public string hflim
		{
			get
			{
				return this.ItemList[this.i_hflim].Value;
			}
			set
			{
				this.ItemList[this.i_hflim].Value = value;
			}
		}
		public string hfr
		{
			get
			{
				return this.ItemList[this.i_hfr].Value;
			}
			set
			{
				this.ItemList[this.i_hfr].Value = value;
			}
		}
		public string aesin
		{
			get
			{
				return this.ItemList[this.i_aesin].Value;
			}
			set
			{
				this.ItemList[this.i_aesin].Value = value;
			}
		}
		public string aesout
		{
			get
			{
				return this.ItemList[this.i_aesout].Value;
			}
			set
			{
				this.ItemList[this.i_aesout].Value = value;
			}
		}
		public string dingain
		{
			get
			{
				return this.ItemList[this.i_dingain].Value;
			}
			set
			{
				this.ItemList[this.i_dingain].Value = value;
			}
		}
		public string halfout
		{
			get
			{
				return this.ItemList[this.i_halfout].Value;
			}
			set
			{
				this.ItemList[this.i_halfout].Value = value;
			}
		}
		public string rate88
		{
			get
			{
				return this.ItemList[this.i_rate88].Value;
			}
			set
			{
				this.ItemList[this.i_rate88].Value = value;
			}
		}
		public string aingain
		{
			get
			{
				return this.ItemList[this.i_aingain].Value;
			}
			set
			{
				this.ItemList[this.i_aingain].Value = value;
			}
		}
		public string alogout
		{
			get
			{
				return this.ItemList[this.i_alogout].Value;
			}
			set
			{
				this.ItemList[this.i_alogout].Value = value;
			}
		}
		public string preemp
		{
			get
			{
				return this.ItemList[this.i_preemp].Value;
			}
			set
			{
				this.ItemList[this.i_preemp].Value = value;
			}
		}
		public string t50us
		{
			get
			{
				return this.ItemList[this.i_t50us].Value;
			}
			set
			{
				this.ItemList[this.i_t50us].Value = value;
			}
		}
		public string link
		{
			get
			{
				return this.ItemList[this.i_link].Value;
			}
			set
			{
				this.ItemList[this.i_link].Value = value;
			}
		}
		public string hpfilno
		{
			get
			{
				return this.ItemList[this.i_hpfilno].Value;
			}
			set
			{
				this.ItemList[this.i_hpfilno].Value = value;
			}
		}
		public string alml
		{
			get
			{
				return this.ItemList[this.i_alml].Value;
			}
			set
			{
				this.ItemList[this.i_alml].Value = value;
			}
		}
		public string almr
		{
			get
			{
				return this.ItemList[this.i_almr].Value;
			}
			set
			{
				this.ItemList[this.i_almr].Value = value;
			}
		}
		public string almt
		{
			get
			{
				return this.ItemList[this.i_almt].Value;
			}
			set
			{
				this.ItemList[this.i_almt].Value = value;
			}
		}
		public string limknee
		{
			get
			{
				return this.ItemList[this.i_limknee].Value;
			}
			set
			{
				this.ItemList[this.i_limknee].Value = value;
			}
		}
		/// <summary>
		/// capture_range and the three after it use slots 38 to 41; they are reachable by name
		/// through GetIndex but left out of every format method below.
		/// </summary>
		public string capture_range
		{
			get
			{
				return this.ItemList[this.i_capture_range].Value;
			}
			set
			{
				this.ItemList[this.i_capture_range].Value = value;
			}
		}
		public string correction
		{
			get
			{
				return this.ItemList[this.i_correction].Value;
			}
			set
			{
				this.ItemList[this.i_correction].Value = value;
			}
		}
		public string correction_speed
		{
			get
			{
				return this.ItemList[this.i_correction_speed].Value;
			}
			set
			{
				this.ItemList[this.i_correction_speed].Value = value;
			}
		}
		public string loudness
		{
			get
			{
				return this.ItemList[this.i_loudness].Value;
			}
			set
			{
				this.ItemList[this.i_loudness].Value = value;
			}
		}
		
		/// <summary>
		/// Maps a parameter name to its slot with an exact, case-sensitive match: "wbsa" gives 18,
		/// but "WBSA" or "wbsa " gives -1. A null name falls to the default case and also gives -1,
		/// so callers must test for -1 before indexing ItemList.
		/// </summary>
		protected int GetIndex(string param)
		{
			switch (param)
			{
				case "agca":
					return this.i_agca;
				case "agcag":
					return this.i_agcag;
				case "agcr":
					return this.i_agcr;
				case "agcrg":
					return this.i_agcrg;
				case "agcgate":
					return this.i_agcgate;
				case "agcmaxg":
					return this.i_agcmaxg;
				case "agcmode":
					return this.i_agcmode;
				case "agcpslop":
					return this.i_agcpslop;
				case "agcnslop":
					return this.i_agcnslop;
				case "cmpa":
					return this.i_cmpa;
				case "cmpr":
					return this.i_cmpr;
				case "cmpon":
					return this.i_cmpon;
				case "wblim":
					return this.i_wblim;
				case "wbgate":
					return this.i_wbgate;
				case "wbdrive":
					return this.i_wbdrive;
				case "limmode":
					return this.i_limmode;
				case "wbfa":
					return this.i_wbfa;
				case "wbfr":
					return this.i_wbfr;
				case "wbsa":
					return this.i_wbsa;
				case "wbsr":
					return this.i_wbsr;
				case "wbrg":
					return this.i_wbrg;
				case "hflim":
					return this.i_hflim;
				case "hfr":
					return this.i_hfr;
				case "aesin":
					return this.i_aesin;
				case "aesout":
					return this.i_aesout;
				case "dingain":
					return this.i_dingain;
				case "halfout":
					return this.i_halfout;
				case "rate88":
					return this.i_rate88;
				case "aingain":
					return this.i_aingain;
				case "alogout":
					return this.i_alogout;
				case "preemp":
					return this.i_preemp;
				case "t50us":
					return this.i_t50us;
				case "link":
					return this.i_link;
				case "hpfilno":
					return this.i_hpfilno;
				case "alml":
					return this.i_alml;
				case "almr":
					return this.i_almr;
				case "almt":
					return this.i_almt;
				case "limknee":
					return this.i_limknee;
				case "capture_range":
					return this.i_capture_range;
				case "correction":
					return this.i_correction;
				case "correction_speed":
					return this.i_correction_speed;
				case "loudness":
					return this.i_loudness;
				default:
					return -1;
			}
		}
		
		/// <summary>
		/// Builds one multi-line log text from the properties, grouped under bracketed section
		/// headers. It reads every setting in slots 0 to 37, so all of those slots must be filled
		/// or the call throws; the section order differs from the slot order.
		/// </summary>
		public string FormatLogBase()
		{
			string format = "Copying Closing Preset \r\n"
			                + "[===== AGC =====]\r\n"
			                + "agca: " + this.agca + "\r\n"
			                + "agcag: " + this.agcag + "\r\n"
			                + "agcr: " + this.agcr + "\r\n"
			                + "agcrg: " + this.agcrg + "\r\n"
			                + "agcgate: " + this.agcgate + "\r\n"
			                + "agcmaxg: " + this.agcmaxg + "\r\n"
			                + "agcmode: " + this.agcmode + "\r\n"
			                + "agcpslop: " + this.agcpslop + "\r\n"
			                + "agcnslop: " + this.agcnslop + "\r\n"
			                + "[===== Compressor =====]\r\n"
			                + "cmpa: " + this.cmpa + "\r\n"
			                + "cmpr: " + this.cmpr + "\r\n"
			                + "cmpon: " + this.cmpon + "\r\n"
			                + "[===== Limiter ======]\r\n"
			                + "limmode: " + this.limmode + "\r\n"
			                + "limknee: " + this.limknee + "\r\n"
			                + "wblim: " + this.wblim + "\r\n"
			                + "wbgate: " + this.wbgate + "\r\n"
			                + "wbdrive: " + this.wbdrive + "\r\n"
			                + "wbfa: " + this.wbfa + "\r\n"
			                + "wbfr: " + this.wbfr + "\r\n"
			                + "wbsa: " + this.wbsa + "\r\n"
			                + "wbsr: " + this.wbsr + "\r\n"
			                + "wbrg: " + this.wbrg + "\r\n"
			                + "hflim: " + this.hflim + "\r\n"
			                + "hfr: " + this.hfr + "\r\n"
			                + "[===== System =====]\r\n"
			                + "link: " + this.link + "\r\n"
			                + "alml: " + this.alml + "\r\n"
			                + "almr: " + this.almr + "\r\n"
			                + "almt: " + this.almt + "\r\n"
			                + "[===== Input =====]\r\n"
			                + "aesin: " + this.aesin + "\r\n"
			                + "rate88: " + this.rate88 + "\r\n"
			                + "aingain: " + this.aingain + "\r\n"
			                + "dingain: " + this.dingain + "\r\n"
			                + "hpfilno: " + this.hpfilno + "\r\n"
			                + "[===== Preemphasis =====]\r\n"
			                + "preemp: " + this.preemp + "\r\n"
			                + "t50us: " + this.t50us + "\r\n"
			                + "[===== Output =====]\r\n"
			                + "halfout: " + this.halfout + "\r\n"
			                + "alogout: " + this.alogout + "\r\n"
			                + "aesout: " + this.aesout;
			// The last line has no trailing line break, so callers that append text must add their
			// own separator.
			return format;
		}
		
		/// <summary>
		/// Returns a list of seven groups: AGC, compressor, limiter, system, input, preemphasis and
		/// output. Each group is itself an ArrayList of two-element string arrays holding the name
		/// and the current value. Like the log, it reads every slot from 0 to 37.
		/// </summary>
		public ArrayList FormatTableBase()
		{
			ArrayList table = new ArrayList();
			
			ArrayList agc = new ArrayList();
			agc.Add(new string[] {"agca", this.agca});
			agc.Add(new string[] {"agcag", this.agcag});
			agc.Add(new string[] {"agcr", this.agcr});
			agc.Add(new string[] {"agcrg", this.agcrg});
			agc.Add(new string[] {"agcgate", this.agcgate});
			agc.Add(new string[] {"agcmaxg", this.agcmaxg});
			agc.Add(new string[] {"agcmode", this.agcmode});
			agc.Add(new string[] {"agcpslop", this.agcpslop});
			agc.Add(new string[] {"agcnslop", this.agcnslop});
			
			ArrayList comp = new ArrayList();
			comp.Add(new string[] {"cmpa", this.cmpa});
			comp.Add(new string[] {"cmpr", this.cmpr});
			comp.Add(new string[] {"cmpon", this.cmpon});
			
			ArrayList limiter = new ArrayList();
			limiter.Add(new string[] {"limmode", this.limmode});
			limiter.Add(new string[] {"limknee", this.limknee});
			limiter.Add(new string[] {"wblim", this.wblim});
			limiter.Add(new string[] {"wbgate", this.wbgate});
			limiter.Add(new string[] {"wbdrive", this.wbdrive});
			limiter.Add(new string[] {"wbfa", this.wbfa});
			limiter.Add(new string[] {"wbfr", this.wbfr});
			limiter.Add(new string[] {"wbsa", this.wbsa});
			limiter.Add(new string[] {"wbsr", this.wbsr});
			limiter.Add(new string[] {"wbrg", this.wbrg});
			limiter.Add(new string[] {"hflim", this.hflim});
			limiter.Add(new string[] {"hfr", this.hfr});
			
			ArrayList sys = new ArrayList();
			sys.Add(new string[] {"link", this.link});
			sys.Add(new string[] {"alml", this.alml});
			sys.Add(new string[] {"almr", this.almr});
			sys.Add(new string[] {"almt", this.almt});
			
			ArrayList inp = new ArrayList();
			inp.Add(new string[] {"aesin", this.aesin});
			inp.Add(new string[] {"rate88", this.rate88});
			inp.Add(new string[] {"aingain", this.aingain});
			inp.Add(new string[] {"dingain", this.dingain});
			inp.Add(new string[] {"hpfilno", this.hpfilno});
			
			ArrayList pre = new ArrayList();
			// Within this group t50us comes before preemp, the reverse of the order FormatLogBase
			// uses.
			pre.Add(new string[] {"t50us", this.t50us});
			pre.Add(new string[] {"preemp", this.preemp});
			
			ArrayList output = new ArrayList();
			output.Add(new string[] {"halfout", this.halfout});
			output.Add(new string[] {"alogout", this.alogout});
			output.Add(new string[] {"aesout", this.aesout});
			
			// AddRange over an array of ArrayLists adds each group as one element rather than
			// flattening them, so table.Count is 7 and callers index a group first, then a row.
			table.AddRange(new ArrayList[] {agc, comp, limiter, sys, inp, pre, output});
			
			return table;
		}
		
		/// <summary>
		/// Produces "name value" strings, one per setting. The first 25 (AGC, compressor, limiter
		/// and hpfilno) are always included. The 13 setup settings are added only when the shared
		/// defaults flag allows it, giving 38 entries in that case.
		/// </summary>
		public ArrayList FormatWriteBase()
		{
			ArrayList write = new ArrayList();
			write.Add("agca " + this.agca);
			write.Add("agcag " + this.agcag);
			write.Add("agcr " + this.agcr);
			write.Add("agcrg " + this.agcrg);
			write.Add("agcgate " + this.agcgate);
			write.Add("agcmaxg " + this.agcmaxg);
			write.Add("agcmode " + this.agcmode);
			write.Add("agcpslop " + this.agcpslop);
			write.Add("agcnslop " + this.agcnslop);
			write.Add("cmpa " + this.cmpa);
			write.Add("cmpr " + this.cmpr);
			write.Add("cmpon " + this.cmpon);
			write.Add("limmode " + this.limmode);
			write.Add("limknee " + this.limknee);
			write.Add("wblim " + this.wblim);
			write.Add("wbgate " + this.wbgate);
			write.Add("wbdrive " + this.wbdrive);
			write.Add("wbfa " + this.wbfa);
			write.Add("wbfr " + this.wbfr);
			write.Add("wbsa " + this.wbsa);
			write.Add("wbsr " + this.wbsr);
			write.Add("wbrg " + this.wbrg);
			write.Add("hflim " + this.hflim);
			write.Add("hfr " + this.hfr);
			write.Add("hpfilno " + this.hpfilno);
			// The flag is read from a shared singleton on each call, so two calls on an unchanged
			// preset can return different lists if the flag changes between them.
			if (WelroTo.Defaults.Instance.LoadSetupValues)
			{
				write.Add("aesin " + this.aesin);
				write.Add("aesout " + this.aesout);
				write.Add("dingain " + this.dingain);
				write.Add("halfout " + this.halfout);
				write.Add("rate88 " + this.rate88);
				write.Add("aingain " + this.aingain);
				write.Add("alogout " + this.alogout);
				write.Add("preemp " + this.preemp);
				write.Add("t50us " + this.t50us);
				write.Add("link " + this.link);
				write.Add("alml " + this.alml);
				write.Add("almr " + this.almr);
				write.Add("almt " + this.almt);
			}
			return write;
		}
		
		/// <summary>
		/// Reports whether an item is one of the same 13 setup settings that FormatWriteBase gates
		/// behind the defaults flag. It matches on the Param name only, so any unknown name returns
		/// false, and a null item throws when Param is read. hpfilno is not counted here even
		/// though the log lists it under Input.
		/// </summary>
		public bool IsSetupControlBase(PresetItem p)
		{
			switch (p.Param)
			{
				case "aesin":
				case "aesout":
				case "dingain":
				case "halfout":
				case "rate88":
				case "aingain":
				case "alogout":
				case "link":
				case "preemp":
				case "t50us":
				case "alml":
				case "almr":
				case "almt":
					return true;
				default:
					return false;
			}
		}
	}
}
