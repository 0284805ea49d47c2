/*
 * Wraps a lazily created list of Axis objects for enumeration, indexing, adding and removal; only
 * AxisCollection is serialized.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Linq;

namespace Jallavik.Analytics.Structures.XMLA
{
	[Serializable]
	[DataContractAttribute()]
	public class Axes
	{
		private List<Axis> axes;

		public IEnumerator GetEnumerator()
		{
			return AxisCollection.GetEnumerator();
		}

		public void Add(Axis axis)
		{
			AxisCollection.Add(axis);
		}

		public Axis this[int index]
		{
			get { return AxisCollection[index]; }
		}

		public int Count
		{
			get { return AxisCollection.Count; }
		}

		public void Clear()
		{
			AxisCollection.Clear();
		}

		/// <summary>
		/// The axis is found by position but removed by equality, so if the same instance also sits
		/// earlier in the list, that earlier entry is removed instead.
		/// </summary>
		public Axis Remove(int index)
		{
			Axis axis = AxisCollection[index];
			AxisCollection.Remove(axis);
			return axis;
		}

		public void Remove(Axis axis)
		{
			AxisCollection.Remove(axis);
		}

        [DataMemberAttribute()]
		public  List<Axis> AxisCollection
		{
			get
			{
				if (axes == null)
				{
					axes = new List<Axis>();
				}
				return axes;
			}
			set { axes = value; }
		}
	}
}
