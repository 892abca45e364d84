namespace PCSS600
{
	/// <summary>
	/// The settings of one test generator, kept up to date by its controls and written to and
	/// read from the system preset files.
	/// </summary>
	public class TestGenSettings
	{
		public double InputFreq;
		public int Modulation;
		public int ModDataSource;
		public int BitRate;
		public int Output;
		public int Reference;
		public int OutputGain;
		public int AttenTrim;

		public TestGenSettings(int instance)
		{
		}
	}
}
