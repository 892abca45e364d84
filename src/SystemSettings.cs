/*
 * Keeps one test-generator preset slot, starting as a channel-0 default that SaveAll replaces with
 * the live instrument's presets when present; callers get or set slots by channel index.
 */
using System.Windows.Forms;


namespace PCSS600
{
    public class SystemSettings
    {
        private TestGenSettings[] TGSetting = new TestGenSettings[1];

        public SystemSettings()
        {
            //Need to initialize each channel.
            TGSetting[0] = new TestGenSettings(0);
        }

        public void SaveAll()
        {
            //Save the current instrument settings
            if (Globals.TG[0] != null) TGSetting[0] = Globals.TG[0].Presets;
        }

        public TestGenSettings GetTGSetting(int chan)
        {
            // Only channel 0 is valid, since the array holds one element; other indexes throw
            // IndexOutOfRangeException.
            return TGSetting[chan];
        }

        public void SetTGSetting(TestGenSettings TGPreset, int chan)
        {
            TGSetting[chan] = TGPreset;
        }
    }
}
