using System;
using System.Collections;

namespace PR_Resistor
{
	/// <summary>
	/// Resistor
	/// </summary>
	public class Resistor : IComparable
	{
		#region members

		private string m_sValue = string.Empty;
		private double m_dValue;
		private double m_dToleranze;
		private int m_iReihe;
		private string m_sDecimalSeperator;
		private string m_sDescription = string.Empty;
		#endregion
		#region properties

		public int Reihe
		{
			get { return m_iReihe; }
			set { m_iReihe = value; }
		}

		public double Value
		{
			get { return m_dValue; }
			set 
			{
				// Keeps the text in sync with the number, so ToString shows the new value.
				m_sValue = PR_Function.StaticF.ResistorConvert(value);
				// A resistor made for a decimal separator writes its text with that separator.
				if (m_sDecimalSeperator != null)
					m_sValue = m_sValue.Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, m_sDecimalSeperator);
				m_dValue = value; 
			}
		}

		public string sValue
		{
			get { return m_sValue; }
			set 
			{ 
				// The text is parsed into the number, so both fields always describe the same
				// value.
				m_dValue = PR_Function.StaticF.ResistorConvert(value);
				m_sValue = value;
			}
		}

		public double Toleranze
		{
			get { return m_dToleranze; }
			set { m_dToleranze = value; }
		}

		public string Description
		{
			get { return m_sDescription; }
			set { m_sDescription = value; }
		}

		#endregion

		#region methods

		/// <summary>
		/// the standard ctor
		/// </summary>
		public Resistor()
		{
		}

		/// <summary>
		/// ctor for a resistor whose text uses the given decimal separator
		/// </summary>
		/// <param name="decimalSeperator"></param>
		public Resistor(string decimalSeperator)
		{
			m_sDecimalSeperator = decimalSeperator;
		}

		/// <summary>
		/// the parameterised ctor
		/// </summary>
		/// <param name="val"></param>
		/// <param name="tol"></param>
		/// <param name="rei"></param>
		public Resistor(double val , double tol , int rei)
		{
			m_dValue = val;
			m_sValue = PR_Function.StaticF.ResistorConvert(val);
			m_dToleranze = tol;
			m_iReihe = rei;
		}

		private int InternalCompare(Resistor wi)
		{
			// Orders by value only. Tolerance and series play no part in sorting.
			return m_dValue.CompareTo(wi.Value);
		}

		#region overrides

		public override string ToString()
		{
			return m_sValue;
		}

		#endregion overrides

		#region interfaces

		public int CompareTo(object o)
		{
			Resistor w = o as Resistor;
			// A null argument also fails the cast check and throws.
			if (w == null)
				throw new System.ArgumentException("the object must be a resistor!");
			else
				return InternalCompare(w);
		}
		#endregion interfaces
		#endregion methods
	}




	/// <summary>
	/// My own collection class
	/// </summary>
	public class ResistorCollection : System.Collections.CollectionBase
	{
		public enum E_REIHE
		{
			E_6 = 6 ,
			E_12 = 12,
			E_24 = 24,
			E_48 = 48,
			E_96 = 96
		}
	
		/// <summary>
		/// the indexer
		/// </summary>
		public Resistor this[int index]
		{
			get { return (Resistor)this.InnerList[index]; }
		}

		/// <summary>
		/// add method
		/// </summary>
		/// <param name="wi"></param>
		/// <returns></returns>
		public int Add(Resistor wi)
		{
			return this.InnerList.Add(wi);
		}

		/// <summary>
		/// checks if the object is contained the collection
		/// </summary>
		/// <param name="wi"></param>
		/// <returns></returns>
		public bool Contains(Resistor wi)
		{
			return this.InnerList.Contains(wi);
		}

		/// <summary>
		/// indexOf
		/// </summary>
		/// <param name="wi"></param>
		/// <returns></returns>
		public int IndexOf(Resistor wi)
		{
			return this.InnerList.IndexOf(wi);
		}

		/// <summary>
		/// inser an object
		/// </summary>
		/// <param name="index"></param>
		/// <param name="wi"></param>
		public void Insert(int index , Resistor wi)
		{
			this.InnerList.Insert(index , wi);
		}

		/// <summary>
		/// removes an object
		/// </summary>
		/// <param name="wi"></param>
		public void Remove(Resistor wi)
		{
			this.InnerList.Remove(wi);
		}

		/// <summary>
		/// sorts the collection by value
		/// </summary>
		public void Sort()
		{
			this.InnerList.Sort();
		}

		/// <summary>
		/// sorts the collection
		/// </summary>
		/// <param name="comp"></param>
		public void Sort(System.Collections.IComparer comp)
		{
			this.InnerList.Sort(comp);
		}

		/// <summary>
		/// sorts the collection from index to count
		/// </summary>
		/// <param name="index"></param>
		/// <param name="count"></param>
		/// <param name="comp"></param>
		public void Sort(int index , int count , System.Collections.IComparer comp)
		{
			this.InnerList.Sort(index , count, comp);
		}
		
		/// <summary>
		/// converts the collection to an array
		/// </summary>
		/// <returns></returns>
		public Resistor[] ToWiderstandArray()
		{
			// An empty collection yields null, not an empty array.
			if (this.InnerList.Count > 0)
			{
				Resistor[] widers = new Resistor[InnerList.Count];
				for (int i = 0; i < InnerList.Count; i++)
				{
					widers[i]= (Resistor)InnerList[i];
				}
				return widers;
			}
			else
				return null;
		}
		
		/// <summary>
		/// converts the collection to an array
		/// </summary>
		/// <returns></returns>
		public object[] ToArray()
		{
			return (InnerList.ToArray());
		}

		#region constructors

		/// <summary>
		/// default ctor
		/// </summary>
		public ResistorCollection()
		{
		}


		/// <summary>
		/// ctor with an array
		/// </summary>
		/// <param name="widers"></param>
		public ResistorCollection(Resistor[] widers)
		{
			this.InnerList.AddRange(widers);
		}

		/// <summary>
		/// ctor with the specific values
		/// </summary>
		/// <param name="eE_Reihe"></param>
		public ResistorCollection(E_REIHE eE_Reihe)
			: this(eE_Reihe , 1 , 10000000)
		{
		}

		/// <summary>
		/// ctor collection with the specific values
		/// </summary>
		/// <param name="eE_Reihe"></param>
		/// <param name="iMin"></param>
		/// <param name="iMax"></param>
		public ResistorCollection(E_REIHE eE_Reihe , int iMin , int iMax)
		{
			// Steps through decades by multiplying i by 10 until it reaches iMax, so iMin must be
			// positive. With iMin at 0 or below and iMax above it, i never grows and the loop
			// never ends. With the defaults 1 and 10000000, the decades are 1, 10, …, 1000000.
			for (int i = iMin; i < iMax; i *= 10 )
			{

				for (int j = 0; j < (int)eE_Reihe; j++)
				{
					// Spreads the series evenly on a log scale. For example, E_12 with j = 3 gives
					// 10^0.25 = 1.778, which rounds to 1.8.
					double d = Math.Pow(10 ,(double)j/(double)(int)eE_Reihe);
					// E_48 and E_96 are rounded to two decimals with no correction. The smaller
					// series get shifted first and then rounded to one decimal.
					if (eE_Reihe >= E_REIHE.E_48)
						d = Math.Round(d,2);
					else
					{
						// Nudges values up so they round to the series value. For example, E_12
						// with j = 5 gives 2.610, which becomes 2.710 and rounds to 2.7.
						if (d >= 2.6 && d <= 4.7)
							d = d+0.1;
						// E_24 with j = 22 gives 8.254, which becomes 8.154 and rounds to 8.2.
						if (d >= 8.2 && d <= 8.4)
							d = d-0.1;

						d = Math.Round(d, 1);
					}
					// Scales the base value into the current decade, so 4.7 in the 1000 decade
					// becomes 4700.
					d = d * i;
					// Every generated resistor gets tolerance 1.0 and its series number.
					this.InnerList.Add(new Resistor(d , 1.0 , (int)eE_Reihe));
				}
			}
		}
		#endregion
	}







}
