/*
 * Exposes the ERP_CONTACTO columns for query building on top of EntitySpaces' esDynamicQuery. Meta
 * supplies the shared ErpContactoMetadata instance. Each of the 32 properties returns a new
 * esQueryItem tied to this query, carrying a name from ErpContactoMetadata.ColumnNames and an
 * esSystemType that matches the descriptor built in the metadata constructor. The class is
 * abstract, so a derived class is needed to obtain a query object.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract, so the column properties can be reached only through an instance of a subclass.
	/// </summary>
	[Serializable]
	public abstract class esErpContactoQuery : EntitySpaces.Interfaces.esDynamicQuery
	{

#region Protected Members
		/// <summary>
		/// Returns the shared singleton instead of building metadata. The first access triggers
		/// ErpContactoMetadata's static initialization, including the "esDefault" registration.
		/// </summary>
		protected override EntitySpaces.Interfaces.IMetadata Meta {  get { return ErpContactoMetadata.Meta(); } }
		
#endregion
		
#region Query Logic
		/// <summary>
		/// Each getter allocates a new esQueryItem on every access, so two reads of the same
		/// property give two distinct objects bound to the same query and column. The Int32 passed
		/// here matches the key column's descriptor.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ContactoId
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, ErpContactoMetadata.ColumnNames.ContactoId, EntitySpaces.Interfaces.esSystemType.Int32); }
		}
		
		public EntitySpaces.Interfaces.esQueryItem ContactoNombre
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, ErpContactoMetadata.ColumnNames.ContactoNombre, EntitySpaces.Interfaces.esSystemType.String); }
		}
		
		public EntitySpaces.Interfaces.esQueryItem ContactoTlfno
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, ErpContactoMetadata.ColumnNames.ContactoTlfno, EntitySpaces.Interfaces.esSystemType.String); }
		}
		
		public EntitySpaces.Interfaces.esQueryItem ContactoTfnoPart
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, ErpContactoMetadata.ColumnNames.ContactoTfnoPart, EntitySpaces.Interfaces.esSystemType.String); }
		}
		
		public EntitySpaces.Interfaces.esQueryItem ContactoMvl
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, ErpContactoMetadata.ColumnNames.ContactoMvl, EntitySpaces.Interfaces.esSystemType.String); }
		}
		
		public EntitySpaces.Interfaces.esQueryItem ContactoFax
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, ErpContactoMetadata.ColumnNames.ContactoFax, EntitySpaces.Interfaces.esSystemType.String); }
		}
		
		public EntitySpaces.Interfaces.esQueryItem ContactoEmail
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, ErpContactoMetadata.ColumnNames.ContactoEmail, EntitySpaces.Interfaces.esSystemType.String); }
		}
		
		public EntitySpaces.Interfaces.esQueryItem ContactoTitulo
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, ErpContactoMetadata.ColumnNames.ContactoTitulo, EntitySpaces.Interfaces.esSystemType.String); }
		}
		
		public EntitySpaces.Interfaces.esQueryItem ContactoDpto
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, ErpContactoMetadata.ColumnNames.ContactoDpto, EntitySpaces.Interfaces.esSystemType.String); }
		}
		
		public EntitySpaces.Interfaces.esQueryItem ContactoAydteNombre
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, ErpContactoMetadata.ColumnNames.ContactoAydteNombre, EntitySpaces.Interfaces.esSystemType.String); }
		}
		
		public EntitySpaces.Interfaces.esQueryItem ContactoAydteTfno
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, ErpContactoMetadata.ColumnNames.ContactoAydteTfno, EntitySpaces.Interfaces.esSystemType.String); }
		}
		
		public EntitySpaces.Interfaces.esQueryItem ContactoDescripcion
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, ErpContactoMetadata.ColumnNames.ContactoDescripcion, EntitySpaces.Interfaces.esSystemType.String); }
		}
		
		/// <summary>
		/// Like the id, country and other _fk columns, this uses Int32, while text columns use
		/// String. A type changed in the metadata constructor must also be changed in the matching
		/// property here.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ContactoTipoCalle1Fk
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, ErpContactoMetadata.ColumnNames.ContactoTipoCalle1Fk, EntitySpaces.Interfaces.esSystemType.Int32); }
		}
		
		public EntitySpaces.Interfaces.esQueryItem ContactoTipoCalle2Fk
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, ErpContactoMetadata.ColumnNames.ContactoTipoCalle2Fk, EntitySpaces.Interfaces.esSystemType.Int32); }
		}
		
		public EntitySpaces.Interfaces.esQueryItem ContactoCalle1
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, ErpContactoMetadata.ColumnNames.ContactoCalle1, EntitySpaces.Interfaces.esSystemType.String); }
		}
		
		public EntitySpaces.Interfaces.esQueryItem ContactoCalle2
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, ErpContactoMetadata.ColumnNames.ContactoCalle2, EntitySpaces.Interfaces.esSystemType.String); }
		}
		
		/// <summary>
		/// The two country columns are Int32, while the province, locality, other locality and
		/// postal code columns after them are String. This follows the descriptors numbered 16 to
		/// 25 in the metadata.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ContactoPais1
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, ErpContactoMetadata.ColumnNames.ContactoPais1, EntitySpaces.Interfaces.esSystemType.Int32); }
		}
		
		public EntitySpaces.Interfaces.esQueryItem ContactoPais2
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, ErpContactoMetadata.ColumnNames.ContactoPais2, EntitySpaces.Interfaces.esSystemType.Int32); }
		}
		
		public EntitySpaces.Interfaces.esQueryItem ContactoProv1
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, ErpContactoMetadata.ColumnNames.ContactoProv1, EntitySpaces.Interfaces.esSystemType.String); }
		}
		
		public EntitySpaces.Interfaces.esQueryItem ContactoProv2
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, ErpContactoMetadata.ColumnNames.ContactoProv2, EntitySpaces.Interfaces.esSystemType.String); }
		}
		
		public EntitySpaces.Interfaces.esQueryItem ContactoLoc1
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, ErpContactoMetadata.ColumnNames.ContactoLoc1, EntitySpaces.Interfaces.esSystemType.String); }
		}
		
		public EntitySpaces.Interfaces.esQueryItem ContactoLoc2
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, ErpContactoMetadata.ColumnNames.ContactoLoc2, EntitySpaces.Interfaces.esSystemType.String); }
		}
		
		public EntitySpaces.Interfaces.esQueryItem ContactoOloc1
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, ErpContactoMetadata.ColumnNames.ContactoOloc1, EntitySpaces.Interfaces.esSystemType.String); }
		}
		
		public EntitySpaces.Interfaces.esQueryItem ContactoOloc2
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, ErpContactoMetadata.ColumnNames.ContactoOloc2, EntitySpaces.Interfaces.esSystemType.String); }
		}
		
		public EntitySpaces.Interfaces.esQueryItem ContactoCp1
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, ErpContactoMetadata.ColumnNames.ContactoCp1, EntitySpaces.Interfaces.esSystemType.String); }
		}
		
		public EntitySpaces.Interfaces.esQueryItem ContactoCp2
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, ErpContactoMetadata.ColumnNames.ContactoCp2, EntitySpaces.Interfaces.esSystemType.String); }
		}
		
		public EntitySpaces.Interfaces.esQueryItem ContactoUserAlta
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, ErpContactoMetadata.ColumnNames.ContactoUserAlta, EntitySpaces.Interfaces.esSystemType.String); }
		}
		
		public EntitySpaces.Interfaces.esQueryItem ContactoUserMod
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, ErpContactoMetadata.ColumnNames.ContactoUserMod, EntitySpaces.Interfaces.esSystemType.String); }
		}
		
		/// <summary>
		/// The two date columns use DateTime, the same type as their descriptors and their datetime
		/// type maps.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ContactoFechaAlta
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, ErpContactoMetadata.ColumnNames.ContactoFechaAlta, EntitySpaces.Interfaces.esSystemType.DateTime); }
		}
		
		public EntitySpaces.Interfaces.esQueryItem ContactoFechaMod
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, ErpContactoMetadata.ColumnNames.ContactoFechaMod, EntitySpaces.Interfaces.esSystemType.DateTime); }
		}
		
		public EntitySpaces.Interfaces.esQueryItem ContactoClienteFk
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, ErpContactoMetadata.ColumnNames.ContactoClienteFk, EntitySpaces.Interfaces.esSystemType.Int32); }
		}
		
		/// <summary>
		/// The last of the 32 items, matching the descriptor numbered 31 in the metadata
		/// constructor.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ContactoProveedorFk
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, ErpContactoMetadata.ColumnNames.ContactoProveedorFk, EntitySpaces.Interfaces.esSystemType.Int32); }
		}
		
#endregion			
	}
}
