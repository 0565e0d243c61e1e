using System.Collections;
using EvnoTra.Utils;
using WelroTo;

namespace EvnoTra.Preset
{
    /// <summary>
    /// The factory and custom preset lists of one mode. The factory list has factory_size slots;
    /// slot 0 is the working copy. The custom list holds up to custom_size presets opened from
    /// files, in slots 0..count-1; when it is full a new one replaces the last slot. Empty slots
    /// hold empty presets of the mode.
    /// Enumerating gives the factory list in slot order.
    /// </summary>
    internal class PresetList : IEnumerable
    {
        private ModeType mode;
        private IPreset[] factory;
        private IPreset[] custom;
        private int custom_count = 0;

        public PresetList(MainForm form, int factory_size, int custom_size, ModeType mode)
        {
            this.mode = mode;
            factory = new IPreset[factory_size];
            custom = new IPreset[custom_size];
            NewFactory();
            for (int i = 0; i < custom_size; i++)
            {
                custom[i] = NewPreset();
            }
        }

        private IPreset NewPreset()
        {
            if (mode == ModeType.Easy)
                return new EasyModePreset();
            return new ExpertModePreset();
        }

        /// <summary>
        /// Empties every factory slot.
        /// </summary>
        public void NewFactory()
        {
            for (int i = 0; i < factory.Length; i++)
            {
                factory[i] = NewPreset();
                factory[i].Index = i;
            }
        }

        public void AddFactory(IPreset p, int index)
        {
            p.Index = index;
            factory[index] = p;
        }

        public IPreset GetFactory(int index)
        {
            return factory[index];
        }

        /// <summary>
        /// The first factory preset with this name, or an empty preset.
        /// </summary>
        public IPreset GetFactory(string name)
        {
            foreach (IPreset p in factory)
            {
                if (p.Name.Equals(name))
                    return p;
            }
            return NewPreset();
        }

        public string GetFactoryName(int index)
        {
            return factory[index].Name;
        }

        public int GetFactorySize()
        {
            return factory.Length;
        }

        public IPreset GetCustom(int index)
        {
            return custom[index];
        }

        public string GetCustomName(int index)
        {
            return custom[index].Name;
        }

        public int GetCustomCount()
        {
            return custom_count;
        }

        /// <summary>
        /// The slot the next AddCustom fills.
        /// </summary>
        public int NextCustomIndex
        {
            get { return custom_count < custom.Length ? custom_count : custom.Length - 1; }
        }

        public void AddCustom(IPreset p)
        {
            int index = NextCustomIndex;
            p.Index = index;
            custom[index] = p;
            custom_count = index + 1;
        }

        /// <summary>
        /// Takes out the custom preset added last.
        /// </summary>
        public void RemoveCustom()
        {
            if (custom_count > 0)
            {
                custom_count--;
                custom[custom_count] = NewPreset();
            }
        }

        public IEnumerator GetEnumerator()
        {
            return factory.GetEnumerator();
        }
    }
}
