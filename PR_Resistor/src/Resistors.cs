namespace PR_Resistor
{
	/// <summary>
	/// The resistors of the program that plugins ask for: the ones read from the resistor files.
	/// </summary>
	public class Resistors
	{
		private string m_sDecimalSeperator;
		private ResistorCollection m_CustomResitors = new ResistorCollection();

		public Resistors(string decimalSeperator)
		{
			m_sDecimalSeperator = decimalSeperator;
		}

		public string DecimalSeperator
		{
			get { return m_sDecimalSeperator; }
		}

		public ResistorCollection CustomResitors
		{
			get { return m_CustomResitors; }
		}
	}
}
