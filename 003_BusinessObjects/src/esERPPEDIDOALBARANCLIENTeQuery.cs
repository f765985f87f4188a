/*
 * An abstract query base for the two-key table. Each property returns a new query item bound to
 * this query and to one key column typed Int32, and these items are used to build Where conditions
 * such as the one in LoadByPrimaryKeyDynamic.
 */
using System;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esERPPEDIDOALBARANCLIENTeQuery : esDynamicQuery
	{
		override protected IMetadata Meta { get { return ERPPEDIDOALBARANCLIENTeMetadata.Meta(); } }
		
		public esQueryItem PedClienteFk { get { return new esQueryItem(this, ERPPEDIDOALBARANCLIENTeMetadata.ColumnNames.PedClienteFk, esSystemType.Int32); } }
		public esQueryItem AlbClienteFk { get { return new esQueryItem(this, ERPPEDIDOALBARANCLIENTeMetadata.ColumnNames.AlbClienteFk, esSystemType.Int32); } }
		
	}
}
