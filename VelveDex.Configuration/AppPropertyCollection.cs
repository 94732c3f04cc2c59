using System;
using System.Collections;
using System.Configuration;
using System.Xml;

namespace VelveDex.Configuration
{
	/// <summary>
	/// A typed collection of AppProperty objects that implements the IConfigurationSectionHandler interface which
	/// defines the Create method that is used to populate by the name value pair configuration handler (the default settings handler).
	/// This allows the ConfigurationSettings class to return an instance of this class directly from the configuration file.
	/// </summary>
	public class AppPropertyCollection: CollectionBase, IConfigurationSectionHandler
	{
		#region Implementation of IConfigurationSectionHandler

		/// <summary>
		/// Entries accumulate across calls, so calling this twice on the same instance holds each
		/// key twice. Comment nodes are skipped; every other child must carry key, value and
		/// description attributes, or reading .Value throws.
		/// </summary>
		public virtual object Create(object parent, object configContext, XmlNode section)
		{
			//Warning: This method is slow because it inserts every new AppProperty found in sorted position.

			foreach(XmlNode childNode in section.ChildNodes)
			{
				AppProperty newAP = new AppProperty();
				if(childNode.NodeType!=XmlNodeType.Comment)
				{
					newAP.Key = childNode.Attributes["key"].Value;
					newAP.Value = childNode.Attributes["value"].Value;
					newAP.Description = childNode.Attributes["description"].Value;
					// Sorted insertion keeps the invariant the string indexer's binary search
					// depends on.
					AddSorted(newAP);
				}
			}
			// The configuration system receives this instance itself, already filled.
			return this;
		}
		#endregion
		#region Constructors
		public AppPropertyCollection(){}
		public AppPropertyCollection(AppPropertyCollection val)
		{
			// Copies entries in their existing order without re-sorting, so lookups by key are
			// reliable only if the source was sorted.
			this.AddRange(val);
		}
		public AppPropertyCollection(AppProperty[] val)
		{
			this.AddRange(val);
		}
		#endregion
		#region Indexers
		public AppProperty this[int index]
		{
			get
			{
				return ((AppProperty)List[index]);
			}
			set
			{
				List[index] = value;
			}
		}
		/// <summary>
		/// Lookup by key is valid only while the list is sorted by Key. Add, AddRange, Insert and
		/// the int indexer do not sort. A missing key yields null on get and does nothing on set.
		/// </summary>
		public AppProperty this[string key]
		{
			get
			{
				AppProperty searchingAppProperty = new AppProperty(key,"","");

				//Use of the internal .BinarySearch method. NEEDS .SORT
				int foundIndex = InnerList.BinarySearch(searchingAppProperty);
				if(foundIndex<0)return null;
				return this[foundIndex];
			}
			set
			{
				AppProperty searchingAppProperty = new AppProperty(key,"","");

				//Use of the internal .BinarySearch method. NEEDS .SORT
				int foundIndex = InnerList.BinarySearch(searchingAppProperty);
				if(foundIndex<0)return;
				// The replacement should keep the same key; a different key leaves the list out of
				// order.
				List[foundIndex] = value;
			}
		}
		#endregion
		#region Public properties
		internal static IComparer SortByKey
		{
			get
			{
				// Compares with String.Compare, which orders a null key first instead of throwing
				// as CompareTo does.
				return new AppProperty.SortByKeyClass();
			}
		}
		#endregion
		#region Methods

		#region Add
		/// <summary>
		/// Adds a AppProperty instance to the collection.
		/// </summary>
		/// <param name="val">The AppProperty instance to add.</param>
		public int Add(AppProperty val)
		{
			// Appends without sorting; use AddSorted when lookups by key must keep working.
			return List.Add(val);
		}
		#endregion
		#region Add Sorted
		/// <summary>
		/// Adds a AppProperty instance to the collection sorted by Key.
		/// </summary>
		/// <param name="val">The AppProperty instance to add.</param>
		public void AddSorted(AppProperty val)
		{
			int foundIndex = InnerList.BinarySearch(val);
			// A negative result is the complement of the insertion point. With keys "a","c",
			// searching "b" returns -2, and ~(-2) = 1 puts it between them. A duplicate key is
			// inserted next to the existing entry.
			if(foundIndex<0)foundIndex=~foundIndex;
			Insert(foundIndex,val);
		}
		#endregion
		#region Modify Sorted
		/// <summary>
		/// Replaces the AppProperty instance at the given index, keeping the collection sorted by Key.
		/// </summary>
		/// <param name="val">The new AppProperty instance.</param>
		/// <param name="index">The index of the AppProperty instance to replace.</param>
		public void ModifySorted(AppProperty val, int index)
		{
			// Removing first keeps the old entry from affecting the search for the new position.
			RemoveAt(index);
			int foundIndex = InnerList.BinarySearch(val);
			if(foundIndex<0)foundIndex=~foundIndex;
			Insert(foundIndex,val);
		}
		#endregion
		#region Add Range
		/// <summary>
		/// Adds a range of AppProperty instances to the collection.
		/// </summary>
		/// <param name="val">An array of AppProperty instances to add.</param>
		public void AddRange(AppProperty[] val)
		{
			for (int i =0; i <val.Length; i++)
			{
				this.Add(val[i]);
			}
		}
		/// <summary>
		/// Adds a range of AppProperty instances to the collection.
		/// </summary>
		/// <param name="val">A AppPropertyCollection instance to add.</param>
		public void AddRange(AppPropertyCollection val)
		{
			for (int i =0; i <val.Count; i++)
			{
				this.Add(val[i]);
			}
		}
		#endregion
		#region Contains
		public bool Contains(AppProperty val)
		{
			return List.Contains(val);
		}
		#endregion
		#region CopyTo
		public void CopyTo(AppProperty[] array, int index)
		{
			((ICollection)List).CopyTo(array,index);
		}
		#endregion
		#region IndexOf
		public int IndexOf(AppProperty val)
		{
			return List.IndexOf(val);
		}
		#endregion
		#region Insert
		public void Insert(int index, AppProperty val)
		{
			List.Insert(index, val);
		}
		#endregion
		#region GetEnumerator
		public AppPropertyEnumerator GetEnumerator()
		{
			return new AppPropertyEnumerator(this);
		}
		/// <summary>
		/// Wraps the list's own enumerator, so changing the collection during enumeration throws.
		/// </summary>
		public class AppPropertyEnumerator: IEnumerator
		{
			private IEnumerator m_inner;
			private IEnumerable m_collection;

			public AppPropertyEnumerator(AppPropertyCollection collection)
			{
				m_collection = collection;
				m_inner = m_collection.GetEnumerator();
			}

			public AppProperty Current
			{
				get 
				{
					return (AppProperty)m_inner.Current;
				}
			}
			object System.Collections.IEnumerator.Current
			{
				get
				{
					return m_inner.Current;
				}
			}

			public bool MoveNext()
			{
				return m_inner.MoveNext();
			}
			bool System.Collections.IEnumerator.MoveNext()
			{
				return m_inner.MoveNext();
			}

			public void Reset()
			{
				m_inner.Reset();
			}
			void System.Collections.IEnumerator.Reset()
			{
				m_inner.Reset();
			}
		}
		#endregion
		#region Remove
		/// <summary>
		/// Removes an AppProperty with specified key from the collection.
		/// </summary>
		/// <param name="AppPropertyKey">The key of the element to be removed.</param>
		public void Remove(string AppPropertyKey)
		{
			for (int i=0; i <List.Count; i++)
			{
				AppProperty currentAppProperty = (AppProperty)(List[i]);
				if(currentAppProperty.Key == AppPropertyKey)
				{
					List.Remove(currentAppProperty);
				}
			}
		}

		/// <summary>
		/// Removes the specified AppProperty instance from the collection.
		/// </summary>
		/// <param name="val">The AppProperty instance to remove.</param>
		public void Remove(AppProperty val)
		{
			List.Remove(val);
		}
		#endregion
		#endregion
		#region Static members
		
		/// <summary>
		/// A missing key makes the indexer return null, and the resulting NullReferenceException is
		/// caught, so the default is returned.
		/// </summary>
		public static string ReadSetting(AppPropertyCollection settings, string key, string defaultValue) 
		{
			try 
			{
				object obj = settings[key].Value;
				if (obj == null) 
				{
					return defaultValue;
				}
				return (string)obj;
			}
			catch
			{
				return defaultValue;
			}
		}
		public static bool ReadSetting(AppPropertyCollection settings, string key, bool defaultValue)
		{
			try 
			{
				object obj = settings[key].Value;
				if (obj == null)
				{
					return defaultValue;
				}
				// Accepts only "true" or "false" in any letter case; "1", "yes" or an empty value
				// fall back to the default.
				return Convert.ToBoolean((string)obj);
			} 
			catch 
			{
				return defaultValue;
			}
		}

		public static int ReadSetting(AppPropertyCollection settings, string key, int defaultValue) 
		{
			try 
			{
				object obj = settings[key].Value;
				if (obj == null) 
				{
					return defaultValue;
				}
				// Non-numeric text or a number outside the Int32 range throws and falls back to
				// the default.
				return Convert.ToInt32((string)obj);
			} 
			catch 
			{
				return defaultValue;
			}
		}
		public static dbProviderType ReadSetting(AppPropertyCollection settings, string key, dbProviderType defaultValue) 
		{
			try 
			{
				object obj = settings[key].Value;
				if (obj == null) 
				{
					return defaultValue;
				}

				string val = (string)obj;

				// Enum.Parse is case-sensitive here and also accepts numeric text or
				// comma-separated names.
				return (dbProviderType)Enum.Parse(typeof(dbProviderType), val);
			} 
			catch 
			{
				return defaultValue;
			}
		}
		public static gfeAutoPopulateType ReadSetting(AppPropertyCollection settings, string key, gfeAutoPopulateType defaultValue) 
		{
			try 
			{
				object obj = settings[key].Value;
				if (obj == null) 
				{
					return defaultValue;
				}

				string val = (string)obj;

				return (gfeAutoPopulateType)Enum.Parse(typeof(gfeAutoPopulateType), val);
			} 
			catch 
			{
				return defaultValue;
			}
		}

		#endregion
	}
}
