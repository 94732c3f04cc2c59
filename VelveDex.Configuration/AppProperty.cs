/*
 * Holds one setting as a key, a value and a description, serialized as XML elements of those
 * names. Instances order themselves by key, which is what lets the collection's sorted inserts and
 * key lookup use binary search.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

namespace VelveDex.Configuration
{
	/// <summary>
	/// A single application setting made of a key, a value and a description.
	/// </summary>
	public class AppProperty: IComparable
	{
		#region Private members
		private string m_key;
		private string m_value;
		private string m_description;
		#endregion
		#region Constructors
		public AppProperty(string key, string val, string dsc)
		{
			this.m_key = key;
			this.m_value = val;
			this.m_description = dsc;
		}
		/// <summary>
		/// Copies the three strings from another instance; a null argument throws.
		/// </summary>
		public AppProperty(AppProperty ap)
		{
			this.m_key = ap.Key;
			this.m_value = ap.Value;
			this.m_description = ap.Description;
		}
		public AppProperty()
		{
		}
		#endregion
		#region Public properties
		[XmlElement("key")]
		public string Key
		{
			get{return this.m_key;} 
			set{this.m_key=value;}
		}
		[XmlElement("value")]
		public string Value
		{
			get{return this.m_value;} 
			set{this.m_value=value;}
		}
		[XmlElement("description")]
		public string Description
		{
			get{return this.m_description;} 
			set{this.m_description=value;}
		}
		#endregion
		#region Implementation of IComparable
		public int CompareTo(object obj)
		{
			// Culture-sensitive comparison of keys; throws if this Key is null or obj is not an
			// AppProperty.
			return this.Key.CompareTo(((AppProperty)obj).Key);
		}
		public class SortByKeyClass: IComparer
		{
			public int Compare(object x, object y)
			{
				AppProperty l_x = (AppProperty)x,l_y = (AppProperty)y;
				// Unlike CompareTo, String.Compare sorts a null key before any other instead of
				// throwing.
				return String.Compare(l_x.Key, l_y.Key);
			}
		}
		#endregion
	}
}
