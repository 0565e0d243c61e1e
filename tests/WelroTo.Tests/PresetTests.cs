using System.Collections;
using System.Linq;
using EvnoTra.Preset;
using Xunit;

namespace WelroTo.Tests
{
    public class PresetTests
    {
        // A device "show 0" reply: echo, one "param value" pair a line, then the prompt.
        internal const string Show = "show 0\r\nagca 1.00s\r\nagcag 1.00s\r\nagcr 2.00s\r\nagcrg 1.00s\r\n" +
            "agcgate -30\r\nagcmaxg 10\r\nagcmode 1\r\nagcpslop 3\r\nagcnslop 3\r\ncmpa 10\r\ncmpr 14\r\n" +
            "cmpon 1\r\nwblim -10.0\r\nwbgate -25\r\nwbdrive 10\r\nlimmode 2\r\nwbfa 5.00m\r\nwbfr 0.50s\r\n" +
            "wbsa 0.50s\r\nwbsr 5.00s\r\nwbrg 20.00s\r\nhflim -6.0\r\nhfr 1\r\naesin 0\r\naesout 0\r\n" +
            "dingain 0\r\nhalfout 0\r\nrate88 0\r\naingain 0\r\nalogout 12\r\npreemp 0\r\nt50us 1\r\n";

        const string Easy = "//-- Easy Mode Preset File: Do Not Edit --//\r\nbase_id 1\r\n" +
            "agca 4.00s 3.00s 2.00s 1.00s 0.80s 0.60s 0.40s\r\nagcr 4.00s 3.00s 2.00s 2.00s 1.00s 0.80s 0.50s\r\n" +
            "agcmode 1 1 1 1 2 3 4\r\nagcmaxg 4 6 8 10 12 14 16\r\nagcgate -20 -25 -30 -30 -35 -40 -45\r\n" +
            "agcpslop 1 2 3 3 4 5 6\r\nagcnslop 1 2 3 3 4 5 6\r\nwbsa 0.50s 0.50s 0.50s 0.50s 0.40s 0.30s 0.20s\r\n" +
            "wbsr 5.00s 5.00s 5.00s 5.00s 4.00s 3.00s 2.00s\r\nwbdrive 4 6 8 10 12 14 16\r\n" +
            "agcag 1.00s\r\nagcrg 1.00s\r\ncmpa 10\r\ncmpr 14\r\ncmpon 1\r\nwblim -10.0\r\nwbgate -25\r\nlimmode 2\r\n" +
            "wbfa 5.00m\r\nwbfr 0.50s\r\nwbrg 20.00s\r\nhflim -6.0\r\nhfr 1\r\naesin 0\r\naesout 0\r\ndingain 0\r\n" +
            "halfout 0\r\nrate88 0\r\naingain 0\r\nalogout 12\r\npreemp 0\r\nt50us 1\r\ncapture_range 4\r\n" +
            "correction 4\r\ncorrection_speed 4\r\nloudness 4\r\n";

        [Fact]
        public void ExpertPresetFromShowIsWrittenBackWithDefaultsForNewerParameters()
        {
            ExpertModePreset p = new ExpertModePreset(Show + "A/G>");
            Assert.False(p.Empty);
            ArrayList write = p.FormatWrite();
            Assert.Contains("agcr 2.00s", write.Cast<string>());
            Assert.Contains("limknee 0", write.Cast<string>());
            Assert.Contains("wbfa 5.00m\r\n", p.FormatFile());
            // The written file reads back as the same preset.
            Assert.Equal(write, new ExpertModePreset(p.FormatFile()).FormatWrite());
            // A copy is changed on its own.
            new ExpertModePreset(p).agcr = "3.00s";
            Assert.Equal("2.00s", p.agcr);
            // A reply that lacks one of the original parameters gives an empty preset.
            Assert.True(new ExpertModePreset(Show.Replace("agcr 2.00s", "")).Empty);
        }

        [Fact]
        public void EasyPresetMatchesDeviceValuesToSliderPositions()
        {
            EasyModePreset easy = new EasyModePreset(Easy);
            Assert.False(easy.Empty);
            ExpertModePreset device = new ExpertModePreset(Show.Replace("agcmaxg 10", "agcmaxg 12").Replace("agcgate -30", "agcgate -35"));
            Assert.True(easy.Match(device));
            Assert.Equal("5", easy.capture_range);
            Assert.Equal("12", easy.agcmaxg);
            // A device value that no position holds matches nothing.
            Assert.False(new EasyModePreset(Easy).Match(new ExpertModePreset(Show.Replace("agcpslop 3", "agcpslop 0"))));
            // A multi-value line with too few values makes the preset empty.
            Assert.True(new EasyModePreset(Easy.Replace("wbdrive 4 6 8 10 12 14 16", "wbdrive 4 6")).Empty);
        }
    }
}
