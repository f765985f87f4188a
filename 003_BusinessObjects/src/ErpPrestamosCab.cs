/*
 * Entity whose main addition over its base class is a lazily loaded link to the ErpDepartamentos
 * row named by DepartInteres, plus the query members that the base class's loading calls. The
 * cached department is shared with the base class, whose DepartInteres setter clears it, and
 * ApplyPreSaveKeys copies the department's IdDepart back just before saving. GetDynamicQuery and
 * Query build the same query field on first use, so conditions added through Query stay on the
 * query that LoadByPrimaryKey uses until QueryReset or Load replaces it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPrestamosCab : esErpPrestamosCab
	{
		#region UpToErpDepartamentosByDepartInteres - Many To One
		
		[System.Xml.Serialization.XmlIgnore]	
		
		public ErpDepartamentos UpToErpDepartamentosByDepartInteres
		{
			get
			{
				// Loads only on first access and only when a key is set; the result stays cached
				// until the setter or a change to DepartInteres clears it.
				if(this._UpToErpDepartamentosByDepartInteres == null && DepartInteres != null)
				{
					this._UpToErpDepartamentosByDepartInteres = new ErpDepartamentos();
					// Copies the connection name so the lookup runs against the same named
					// connection as this entity.
					this._UpToErpDepartamentosByDepartInteres.es.Connection.Name = this.es.Connection.Name;
					// Registers the related object so that ApplyPreSaveKeys can take its key when
					// this entity is saved.
					this.SetPreSave("UpToErpDepartamentosByDepartInteres", this._UpToErpDepartamentosByDepartInteres);
					this._UpToErpDepartamentosByDepartInteres.Query.Where(this._UpToErpDepartamentosByDepartInteres.Query.IdDepart == this.DepartInteres);
					this._UpToErpDepartamentosByDepartInteres.Query.Load();
				}
				return this._UpToErpDepartamentosByDepartInteres;
			}			
			set
			{
				// Drops any earlier registration first, so a replaced or cleared department no
				// longer feeds its key into the save.
				this.RemovePreSave("UpToErpDepartamentosByDepartInteres");
				
				if(value == null)
				{
					this.DepartInteres = null;
					this._UpToErpDepartamentosByDepartInteres = null;
				}
				else
				{
					// The key is set before the cache because the DepartInteres setter can clear
					// the cache; storing the object afterwards keeps it.
					this.DepartInteres = value.IdDepart;
					this._UpToErpDepartamentosByDepartInteres = value;
					this.SetPreSave("UpToErpDepartamentosByDepartInteres", this._UpToErpDepartamentosByDepartInteres);
				}
				
			}
		}
		#endregion
		
		protected override System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();
			return props;
		}
		
		protected override void ApplyPreSaveKeys()
		{

			// Deleted rows keep their key; otherwise a department with IdDepart 7 sets
			// DepartInteres to 7 just before the save.
			if(!this.es.IsDeleted && this._UpToErpDepartamentosByDepartInteres != null)
			{
				this.DepartInteres = this._UpToErpDepartamentosByDepartInteres.IdDepart;
			}			
		}
	
		protected override void ApplyPostSaveKeys()
		{
		}
	
		protected override void ApplyPostOneSaveKeys()
		{
		}
		

		
	
		#region Dynamic Query Engine Related Code
		
		override protected IMetadata Meta
		{
			get
			{
				return ErpPrestamosCabMetadata.Meta();
			}
		}
		
	
		
		override protected esErpPrestamosCabQuery GetDynamicQuery()	
		{
			if (this.query == null)
			{
				this.query = new ErpPrestamosCabQuery();
				this.InitQuery(query);
			}

			return this.query;
		}
		
		#region Properties

        [System.ComponentModel.Browsable(false)]
		public ErpPrestamosCabQuery Query 
		{ 
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPrestamosCabQuery();
					this.InitQuery(query);
				}
				
				return this.query; 
			}
		}

		#endregion
		
		#region Fluent Query Capability
		public void QueryReset()
		{
			this.query = null;
		}
		
		
		public bool Load(ErpPrestamosCabQuery query)
		{
			// Replaces any existing query, so conditions built earlier through Query are dropped;
			// InitQuery makes the loaded rows fill this entity.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
  		#endregion

		/// <summary>
		/// Not serialized; after deserialization, Query or GetDynamicQuery builds a new one on
		/// first use.
		/// </summary>
		[NonSerialized]
		private ErpPrestamosCabQuery query;
		#endregion
		
		public ErpPrestamosCab()
		{ 
		
		}
	
		public ErpPrestamosCab(DataRow row) : base(row)
		{
		
		}
	}
}
