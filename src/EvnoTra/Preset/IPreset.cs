/*
 * Describes a preset held as PresetItem entries. Items are looked up by index or parameter, the
 * preset is formatted for log, table, device write and file, and it can be matched against an
 * ExpertModePreset.
 */
using System;
using System.Collections;

namespace EvnoTra.Preset
{
	internal interface IPreset
	{
		string Name { get;set; }
		bool Empty { get;set; }
		int Index { get;set;}
		void UpdatePreset(PresetItem p);
		PresetItem GetItem(int index);
		PresetItem GetItem(string param);
		PresetItem Identity { get;set; }
		string FormatLog();
		ArrayList FormatTable();
		ArrayList FormatWrite();
		string FormatFile();
		
		bool IsSetupControl(PresetItem p);
		bool Match(ExpertModePreset p);

		string agca { get;set; }
		string agcr { get;set; }
		string agcgate { get;set; }
		string agcmaxg { get;set; }
		string agcmode { get;set; }
		string agcpslop { get;set; }
		string agcnslop { get;set; }

		string wbdrive { get;set; }
		string wbsa { get;set; }
		string wbsr { get;set; }

		/// <summary>
		/// Each turns one slider position into the list UpdateMultiValueSlider sends, read there as
		/// two-string name/value arrays.
		/// </summary>
		ArrayList capture_range_values(int id);
		ArrayList correction_values(int id);
		ArrayList correction_speed_values(int id);
		ArrayList loudness_values(int id);
	}
}
