using System;
using System.Collections;
using System.Text;

namespace Telerik.WebControls
{
	/// <summary>
	/// Summary description for the <see cref="RadDockingZoneList"/> class.
	/// </summary>
	[Serializable]
	public class RadDockingZoneList : CollectionBase
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="RadDockingZoneList"/> class.
		/// </summary>
		public RadDockingZoneList()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RadDockingZoneList"/> class from an 
		/// existing <see cref="RadDockingZoneList"/> instance.
		/// </summary>
		/// <param name="coll"></param>
		public RadDockingZoneList(RadDockingZoneList coll)
		{
			// Copies references, so both lists share the same zone instances. Going through
			// InnerList skips OnValidate and the insert hooks. A null argument throws.
			InnerList.AddRange(coll);
		}

		/// <summary>
		/// Gets or sets a <see cref="RadDockingZone"/> at the specified index.
		/// </summary>
		/// <value></value>
		public RadDockingZone this[int index]
		{
			get { return (RadDockingZone) List[index]; }
			set { List[index] = value; }
		}

		/// <summary>
		/// Gets a <see cref="RadDockingZone"/> with the specified ID.
		/// </summary>
		/// <remarks>
		/// If there is no item with the specified ID or the ID is null, null is returned.
		/// </remarks>
		/// <value></value>
		public RadDockingZone this[string id]
		{
			get
			{
				int index = this.IndexOf(id);

				// IndexOf returns -1 when no zone matches, so this check turns "not found" into
				// null.
				if ( index >= 0 && index < this.Count )
				{
					return this[index];
				}

				return null;
			}
		}

        /// <summary>
        /// Inserts a <see cref="RadDockingZone"/> instance to the collections.
        /// </summary>
		/// <param name="value"></param>
        /// <returns></returns>
		public virtual int Add( RadDockingZone value )  
		{
			return List.Add( value );
		}
		
		/// <summary>
		/// Removes a <see cref="RadDockingZone"/> instance from the collection.
		/// </summary>
		/// <param name="value"></param>
		public virtual void Remove( RadDockingZone value )  
		{
			List.Remove( value );
		}
			
		/// <summary>
		/// Checks whether the collection contains a <see cref="RadDockingZone"/>.
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public bool Contains( RadDockingZone value )  
		{
			return List.Contains( value );
		}

		/// <summary>
		/// Gets the index of a <see cref="RadDockingZone"/>. Returns -1 if the object is not in the list.
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public int IndexOf( RadDockingZone value )
		{
			return List.IndexOf(value);
		}

		/// <summary>
		/// Gets the index of a <see cref="RadDockingZone"/> instance with the specified ID. 
		/// Returns -1 if the object is not in the list.
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public int IndexOf(string id)
		{
			for (int i=0; i < List.Count; i++)
			{
				// A null id never matches. The comparison is ordinal and case-sensitive, and the
				// first zone with that ID wins when IDs repeat.
				if (id != null && id.Equals((this[i]).ID))
				{
					return i;
                }
			}
			return -1;
		}

		/// <summary>
		/// Validates the value for the collection.
		/// </summary>
		/// <param name="value"></param>
		protected override void OnValidate(object value) 
		{
			base.OnValidate (value);
			
			// The base call already rejects null, so this only has to reject other types.
			if (!(value is RadDockingZone ))
			{
				throw new ArgumentException("Collection only supports RadDockingZone objects." );
			}
		}

        /// <summary>
        /// Produces a JavaScript array literal of each zone's own ToJsString output. An empty list
        /// gives "[]" and two zones give "[a,b]".
        /// </summary>
        internal string ToJsString()
        {
            StringBuilder sb = new StringBuilder();
            bool needsComma = false;
            RadDockingZone zone = null;

            sb.Append("[");
            for (int index = 0; index < this.Count; index++)
            {
                // A comma is written only after an item has been appended, so skipped null entries
                // leave no stray or doubled commas.
                if (needsComma)
                {
                    sb.Append(",");
                }

                zone = this[index];
                if (zone != null)
                {
                    sb.Append(zone.ToJsString());
                    needsComma = true;
                }
            }
            sb.Append("]");

            return sb.ToString();
        }
    }
}
