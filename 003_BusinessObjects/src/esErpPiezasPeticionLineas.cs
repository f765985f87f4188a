using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPiezasPeticionLineas : esEntity
	{	
		/// <summary>
		/// Connects BusinessEntity.ByLineaPeticionFk
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpPeticionAlmacenLineas _UpToErpPeticionAlmacenLineasByLineaPeticionFk;

		[NonSerialized] 
		private esErpPiezasPeticionLineas.esStrings esstrings;
		
		#region DynamicQuery basic methods (DynamicQueryEntityBase.cs)
		
		virtual protected esErpPiezasPeticionLineasQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion
		
		public esErpPiezasPeticionLineas()
		{
		}

		public esErpPiezasPeticionLineas(DataRow row)
			: base(row)
		{
		}
		
		#region LoadBy_Primary_Key
		
		public virtual bool LoadByPrimaryKey(int idRegulaPet)
		{
			if (this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idRegulaPet); 
			return LoadByPrimaryKeyStoredProcedure(idRegulaPet);
		}

		public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, int idRegulaPet)
		{
			if (sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idRegulaPet); 
			return LoadByPrimaryKeyStoredProcedure(idRegulaPet);
		}

		private bool LoadByPrimaryKeyDynamic(int idRegulaPet)
		{
			esErpPiezasPeticionLineasQuery query = this.GetDynamicQuery();
			query.Where(query.IdRegulaPet == idRegulaPet);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(int idRegulaPet)
		{
			esParameters parms = new esParameters();
			parms.Add("id_regula_pet", idRegulaPet);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		public override void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "IdRegulaPet":				this.str.IdRegulaPet			= (string)value; break;							
						case "LineaPeticionFk":			this.str.LineaPeticionFk		= (string)value; break;							
						case "Medida":					this.str.Medida					= (string)value; break;							
						case "Cantidad":				this.str.Cantidad				= (string)value; break;							
						case "Paquete":					this.str.Paquete				= (string)value; break;							
						case "NomPaquete":				this.str.NomPaquete				= (string)value; break;							
						default:
							break;
					}
				}
				else
				{
					switch (name)
					{
						case "IdRegulaPet":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdRegulaPet = (System.Nullable<System.Int32>)value;
							break;
						
						case "LineaPeticionFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.LineaPeticionFk = (System.Nullable<System.Int32>)value;
							break;
						
						case "Medida":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Medida = (System.Nullable<System.Int32>)value;
							break;
						
						case "Cantidad":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Cantidad = (System.Nullable<System.Int32>)value;
							break;
						
						case "Paquete":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Paquete = (System.Nullable<System.Int32>)value;
							break;
						
						default:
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
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		
		/// <summary>
		/// Maps to ERP_PIEZAS_PETICION_LINEAS.id_regula_pet
		/// </summary>
		virtual public System.Nullable<System.Int32> IdRegulaPet
		{
			get
			{
				return base.GetSystemInt32(ErpPiezasPeticionLineasMetadata.ColumnNames.IdRegulaPet);
			}
			
			set
			{
				base.SetSystemInt32(ErpPiezasPeticionLineasMetadata.ColumnNames.IdRegulaPet, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PIEZAS_PETICION_LINEAS.linea_peticion_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> LineaPeticionFk
		{
			get
			{
				return base.GetSystemInt32(ErpPiezasPeticionLineasMetadata.ColumnNames.LineaPeticionFk);
			}
			
			set
			{
				if (base.SetSystemInt32(ErpPiezasPeticionLineasMetadata.ColumnNames.LineaPeticionFk, value))
					this._UpToErpPeticionAlmacenLineasByLineaPeticionFk = null;
			}
		}
		
		/// <summary>
		/// Maps to ERP_PIEZAS_PETICION_LINEAS.medida
		/// </summary>
		virtual public System.Nullable<System.Int32> Medida
		{
			get
			{
				return base.GetSystemInt32(ErpPiezasPeticionLineasMetadata.ColumnNames.Medida);
			}
			
			set
			{
				base.SetSystemInt32(ErpPiezasPeticionLineasMetadata.ColumnNames.Medida, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PIEZAS_PETICION_LINEAS.cantidad
		/// </summary>
		virtual public System.Nullable<System.Int32> Cantidad
		{
			get
			{
				return base.GetSystemInt32(ErpPiezasPeticionLineasMetadata.ColumnNames.Cantidad);
			}
			
			set
			{
				base.SetSystemInt32(ErpPiezasPeticionLineasMetadata.ColumnNames.Cantidad, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PIEZAS_PETICION_LINEAS.paquete
		/// </summary>
		virtual public System.Nullable<System.Int32> Paquete
		{
			get
			{
				return base.GetSystemInt32(ErpPiezasPeticionLineasMetadata.ColumnNames.Paquete);
			}
			
			set
			{
				base.SetSystemInt32(ErpPiezasPeticionLineasMetadata.ColumnNames.Paquete, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PIEZAS_PETICION_LINEAS.nom_paquete
		/// </summary>
		virtual public System.String NomPaquete
		{
			get
			{
				return base.GetSystemString(ErpPiezasPeticionLineasMetadata.ColumnNames.NomPaquete);
			}
			
			set
			{
				base.SetSystemString(ErpPiezasPeticionLineasMetadata.ColumnNames.NomPaquete, value);
			}
		}
		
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
		
		#region String Properties
		
		#if (!ES_COMPACT) 
		[Serializable]
		#endif
		public sealed class esStrings
		{
			public esStrings(esErpPiezasPeticionLineas entity)
			{
				this.entity = entity;
			}
			
			public System.String IdRegulaPet
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdRegulaPet;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.IdRegulaPet = null;
					else
					    entity.IdRegulaPet = System.Convert.ToInt32(value);
				}
			}
			
			public System.String LineaPeticionFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.LineaPeticionFk;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.LineaPeticionFk = null;
					else
					    entity.LineaPeticionFk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String Medida
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Medida;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Medida = null;
					else
					    entity.Medida = System.Convert.ToInt32(value);
				}
			}
			
			public System.String Cantidad
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Cantidad;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Cantidad = null;
					else
					    entity.Cantidad = System.Convert.ToInt32(value);
				}
			}
			
			public System.String Paquete
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Paquete;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Paquete = null;
					else
					    entity.Paquete = System.Convert.ToInt32(value);
				}
			}
			
			public System.String NomPaquete
			{
				get
				{
					System.String data = entity.NomPaquete;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.NomPaquete = null;
					else
					    entity.NomPaquete = System.Convert.ToString(value);
				}
			}
			
			private esErpPiezasPeticionLineas entity;
		}
		#endregion
		
		#region Query Logic
		protected void InitQuery(esErpPiezasPeticionLineasQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpPiezasPeticionLineas can only hold one record of data");
			}
			
			return val;
		}
		#endregion
	}
}
