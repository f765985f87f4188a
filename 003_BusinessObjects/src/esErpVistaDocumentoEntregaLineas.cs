/*
 * Abstract base for the ERP_VISTA_DOCUMENTO_ENTREGA_LINEAS entity. Its typed properties go through
 * the base class's typed accessors, keyed by the column names in
 * ErpVistaDocumentoEntregaLineasMetadata, and the nested esStrings view converts each property to
 * and from text. SetProperty sends a named value either through that string view or through the
 * typed property, and falls back to the raw row for names the metadata lacks. A query attaches
 * through InitQuery, after which OnQueryLoaded fills this entity from the result and rejects more
 * than one row.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Diagnostics;
using System.ComponentModel;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaDocumentoEntregaLineas : esEntity
	{
		/// <summary>
		/// Not serialized; str recreates it on the first access after deserialization.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		/// <summary>
		/// Returns null here; the concrete subclass overrides it to supply its lazily created
		/// query.
		/// </summary>
		virtual protected esErpVistaDocumentoEntregaLineasQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpVistaDocumentoEntregaLineas()
		{
		}

		public esErpVistaDocumentoEntregaLineas(DataRow row)
			: base(row)
		{
		}

		/// <summary>
		/// Applies the keys in the dictionary's order. If one throws, the keys already applied stay
		/// set.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Creates a row first if none exists, so a new entity can be filled by name.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and strings go through str, which parses them. For example, "12.5" for
				// Cantidad becomes 12.5 under a culture whose decimal point is a period, and null
				// or "" clears the column.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "LineaSalidaId": this.str.LineaSalidaId = (string)value; break;
						case "LineaSalidaPedlineaFk": this.str.LineaSalidaPedlineaFk = (string)value; break;
						case "LineaSalidaDocFk": this.str.LineaSalidaDocFk = (string)value; break;
						case "Cantidad": this.str.Cantidad = (string)value; break;
						case "LineaSalidaMovFk": this.str.LineaSalidaMovFk = (string)value; break;
						case "Codigo": this.str.Codigo = (string)value; break;
						case "Alm": this.str.Alm = (string)value; break;
						case "Descripcion": this.str.Descripcion = (string)value; break;
						case "Texto": this.str.Texto = (string)value; break;
					}
				}
				else
				{
					// Other values are set only when their runtime type matches exactly. An Int64
					// of 5 for LineaSalidaId, or any non-string value for Codigo, Alm, Descripcion
					// or Texto, is ignored without error.
					switch (name)
					{
						case "LineaSalidaId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.LineaSalidaId = (System.Nullable<System.Int32>)value;
							break;
						case "LineaSalidaPedlineaFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.LineaSalidaPedlineaFk = (System.Nullable<System.Int32>)value;
							break;
						case "LineaSalidaDocFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.LineaSalidaDocFk = (System.Nullable<System.Int32>)value;
							break;
						case "Cantidad":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Cantidad = (System.Nullable<System.Decimal>)value;
							break;
						case "LineaSalidaMovFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.LineaSalidaMovFk = (System.Nullable<System.Int32>)value;
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				this.Row[name] = value;
			}
			else
			{
				// Names unknown to both the metadata and the row's table end here, for example a
				// misspelt "Cantidadd".
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		/// <summary>
		/// Maps to ERP_VISTA_DOCUMENTO_ENTREGA_LINEAS.linea_salida_id
		/// </summary>
		virtual public System.Nullable<System.Int32> LineaSalidaId
		{
			get
			{
				return base.GetSystemInt32(ErpVistaDocumentoEntregaLineasMetadata.ColumnNames.LineaSalidaId);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaDocumentoEntregaLineasMetadata.ColumnNames.LineaSalidaId, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_DOCUMENTO_ENTREGA_LINEAS.linea_salida_pedlinea_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> LineaSalidaPedlineaFk
		{
			get
			{
				return base.GetSystemInt32(ErpVistaDocumentoEntregaLineasMetadata.ColumnNames.LineaSalidaPedlineaFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaDocumentoEntregaLineasMetadata.ColumnNames.LineaSalidaPedlineaFk, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_DOCUMENTO_ENTREGA_LINEAS.linea_salida_doc_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> LineaSalidaDocFk
		{
			get
			{
				return base.GetSystemInt32(ErpVistaDocumentoEntregaLineasMetadata.ColumnNames.LineaSalidaDocFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaDocumentoEntregaLineasMetadata.ColumnNames.LineaSalidaDocFk, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_DOCUMENTO_ENTREGA_LINEAS.cantidad
		/// </summary>
		virtual public System.Nullable<System.Decimal> Cantidad
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaDocumentoEntregaLineasMetadata.ColumnNames.Cantidad);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaDocumentoEntregaLineasMetadata.ColumnNames.Cantidad, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_DOCUMENTO_ENTREGA_LINEAS.linea_salida_mov_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> LineaSalidaMovFk
		{
			get
			{
				return base.GetSystemInt32(ErpVistaDocumentoEntregaLineasMetadata.ColumnNames.LineaSalidaMovFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaDocumentoEntregaLineasMetadata.ColumnNames.LineaSalidaMovFk, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_DOCUMENTO_ENTREGA_LINEAS.codigo
		/// </summary>
		virtual public System.String Codigo
		{
			get
			{
				return base.GetSystemString(ErpVistaDocumentoEntregaLineasMetadata.ColumnNames.Codigo);
			}
			
			set
			{
				base.SetSystemString(ErpVistaDocumentoEntregaLineasMetadata.ColumnNames.Codigo, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_DOCUMENTO_ENTREGA_LINEAS.alm
		/// </summary>
		virtual public System.String Alm
		{
			get
			{
				return base.GetSystemString(ErpVistaDocumentoEntregaLineasMetadata.ColumnNames.Alm);
			}
			
			set
			{
				base.SetSystemString(ErpVistaDocumentoEntregaLineasMetadata.ColumnNames.Alm, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_DOCUMENTO_ENTREGA_LINEAS.descripcion
		/// </summary>
		virtual public System.String Descripcion
		{
			get
			{
				return base.GetSystemString(ErpVistaDocumentoEntregaLineasMetadata.ColumnNames.Descripcion);
			}
			
			set
			{
				base.SetSystemString(ErpVistaDocumentoEntregaLineasMetadata.ColumnNames.Descripcion, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_DOCUMENTO_ENTREGA_LINEAS.Texto
		/// </summary>
		virtual public System.String Texto
		{
			get
			{
				return base.GetSystemString(ErpVistaDocumentoEntregaLineasMetadata.ColumnNames.Texto);
			}
			
			set
			{
				base.SetSystemString(ErpVistaDocumentoEntregaLineasMetadata.ColumnNames.Texto, value);
			}
		}

		/// <summary>
		/// Created on first access and kept, with a back-reference to this entity.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		

		/// <summary>
		/// Must run before the query loads, so that the query uses this entity's connection and its
		/// results come back through OnQueryLoaded into this entity.
		/// </summary>
		protected void InitQuery(esErpVistaDocumentoEntregaLineasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		/// <summary>
		/// The row check runs after PopulateEntity, so a three-row result fills the entity and then
		/// throws. Zero or one row returns PopulateEntity's result.
		/// </summary>
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaDocumentoEntregaLineas can only hold one record of data");
			}

			return val;
		}


		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpVistaDocumentoEntregaLineas entity)
			{
				this.entity = entity;
			}
			
			private esErpVistaDocumentoEntregaLineas entity;

			public System.String LineaSalidaId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.LineaSalidaId;
					// For example, 42 becomes "42", and a null value becomes String.Empty.
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Only null and "" clear the column. " " reaches Convert.ToInt32 and throws
					// FormatException, and "3000000000" throws OverflowException.
					if(value == null || value.Length == 0)
						entity.LineaSalidaId = null;
					else
						entity.LineaSalidaId = Convert.ToInt32(value);
				}
			}
			
			public System.String LineaSalidaPedlineaFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.LineaSalidaPedlineaFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						entity.LineaSalidaPedlineaFk = null;
					else
						entity.LineaSalidaPedlineaFk = Convert.ToInt32(value);
				}
			}
			
			public System.String LineaSalidaDocFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.LineaSalidaDocFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						entity.LineaSalidaDocFk = null;
					else
						entity.LineaSalidaDocFk = Convert.ToInt32(value);
				}
			}
			
			public System.String Cantidad
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Cantidad;
					// Convert.ToString formats with the current culture, so 1.5 may come back as
					// "1,5".
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Parsing also uses the current culture and accepts group separators, so under
					// en-US "1,5" becomes 15, not 1.5.
					if(value == null || value.Length == 0)
						entity.Cantidad = null;
					else
						entity.Cantidad = Convert.ToDecimal(value);
				}
			}
			
			public System.String LineaSalidaMovFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.LineaSalidaMovFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						entity.LineaSalidaMovFk = null;
					else
						entity.LineaSalidaMovFk = Convert.ToInt32(value);
				}
			}
			
			public System.String Codigo
			{
				get
				{
					System.String data = entity.Codigo;
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Because "" is stored as null and read back as "", text properties cannot
					// hold an empty string through str.
					if(value == null || value.Length == 0)
						entity.Codigo = null;
					else
						entity.Codigo = Convert.ToString(value);
				}
			}
			
			public System.String Alm
			{
				get
				{
					System.String data = entity.Alm;
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						entity.Alm = null;
					else
						entity.Alm = Convert.ToString(value);
				}
			}
			
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						entity.Descripcion = null;
					else
						entity.Descripcion = Convert.ToString(value);
				}
			}
			
			public System.String Texto
			{
				get
				{
					System.String data = entity.Texto;
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						entity.Texto = null;
					else
						entity.Texto = Convert.ToString(value);
				}
			}
		}
	}
}
