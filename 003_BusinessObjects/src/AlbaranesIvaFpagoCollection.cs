/*
 * Gives the AlbaranesIvaFpago collection a typed foreach by wrapping the untyped enumerator it
 * already inherits from esEntityCollection.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.Loader;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace BusinessObjects
{
	[Serializable]
	public partial class AlbaranesIvaFpagoCollection : esAlbaranesIvaFpagoCollection, IEnumerable<AlbaranesIvaFpago>
	{
		#region Static Quick Access Methods
	    
		#endregion
		

		#region IEnumerable<AlbaranesIvaFpago> Members

		IEnumerator<AlbaranesIvaFpago> IEnumerable<AlbaranesIvaFpago>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
			{
				// The as cast yields null instead of throwing for any element that is not an
				// AlbaranesIvaFpago.
				yield return iterator.Current as AlbaranesIvaFpago;
			}
		}

		#endregion
	}
}
