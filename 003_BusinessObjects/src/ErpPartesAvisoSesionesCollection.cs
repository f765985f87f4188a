/*
 * Typed EntitySpaces collection of ErpPartesAvisoSesiones rows with one raw-SQL loader that
 * returns the sessions of a given parte together with three derived Si/No text columns. The rest
 * follows the generated pattern. A lazily created query object is shared by Query, GetDynamicQuery
 * and Load. The base collection calls the entity factories when it turns rows into entities. Typed
 * wrappers cast base results with as.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpPartesAvisoSesionesCollection")]
	public class ErpPartesAvisoSesionesCollection : esErpPartesAvisoSesionesCollection, IEnumerable<ErpPartesAvisoSesiones>
	{
		#region Custom Method
		
		
		/// <summary>
		/// Carga las sesiones de un parte.
		/// </summary>
		/// <returns>true si encontro sesiones, false en caso contrario.</returns>
		public bool CustomCargarSesion(int id_parte)
		{
			// Besides every session column, the query adds three text columns. Visible is 'Si'
			// unless no_visible_app is non-zero, and a null value counts as visible. Foto is 'Si'
			// when ERP_SESION_PARTE_FOTOS has at least one row for the session. Documento is 'Si'
			// when ERP_GESTION_DOCUMENTAL holds a document of tipo_doc 'Sesion' for it. id_parte
			// is written into the text as its decimal string. Rows are sorted newest fecha_fin
			// first, and on SQL Server sessions with a null fecha_fin sort last.
			string sql =
				@"select *,case when isnull(no_visible_app,0) = 0 then 'Si' else 'No' end as Visible,  (select case when count(*) > 0 then 'Si' else 'No' END AS Foto
from ERP_SESION_PARTE_FOTOS 
where sesion_fk = ERP_PARTES_AVISO_SESIONES.Id) as Foto,(select case when count(*) > 0 then 'Si' else 'No' END AS Documento
from ERP_GESTION_DOCUMENTAL 
where tipo_doc = 'Sesion' and id_DOC = ERP_PARTES_AVISO_SESIONES.Id)as Documento
 from ERP_PARTES_AVISO_SESIONES 
 where IdParte_fk = " + id_parte.ToString() + " order by fecha_fin desc";

			return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, sql);
		}
		
		#endregion
		
		private ErpPartesAvisoSesionesQuery query;
		public ErpPartesAvisoSesionesCollection()
		{

		}
		
		public static implicit operator List<ErpPartesAvisoSesiones>(ErpPartesAvisoSesionesCollection coll)
		{
			List<ErpPartesAvisoSesiones> list = new List<ErpPartesAvisoSesiones>();
			
			foreach (ErpPartesAvisoSesiones emp in coll)
			{
				list.Add(emp);
			}
			return list;
		}
		
		override protected IMetadata Meta
		{
			get {
					return ErpPartesAvisoSesionesMetadata.Meta();
			}
		}
		/// <summary>
		/// Creates the query lazily, exactly as the Query property does, so both hand out the same
		/// object.
		/// </summary>
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (query == null) {
				query = new ErpPartesAvisoSesionesQuery();
				this.InitQuery(query);
			}
			return query;
		}
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpPartesAvisoSesiones(row);
		}
		override protected esEntity CreateEntity()
		{
			return new ErpPartesAvisoSesiones();
		}
		
		[Browsable(false)]
		public ErpPartesAvisoSesionesQuery Query
		{
			get
			{
				if (query == null) {
					query = new ErpPartesAvisoSesionesQuery();
					this.InitQuery(query);
				}
				return query;
			}
		}
		
		/// <summary>
		/// Drops the shared query; the next access builds and initialises a fresh one.
		/// </summary>
		public void QueryReset()
		{
			query = null;
		}
		
		/// <summary>
		/// Adopts the caller's query as the shared one and initialises it, so the Query getter
		/// loads that same object.
		/// </summary>
		public bool Load(ErpPartesAvisoSesionesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}
		public ErpPartesAvisoSesiones AddNew()
		{
			ErpPartesAvisoSesiones entity = base.AddNewEntity() as ErpPartesAvisoSesiones;			
			return entity;
		}

		public ErpPartesAvisoSesiones FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as ErpPartesAvisoSesiones;
		}

		#region IEnumerable<ErpPartesAvisoSesiones> Members

		/// <summary>
		/// Walks the non-generic enumerator and casts each item with as.
		/// </summary>
		IEnumerator<ErpPartesAvisoSesiones> IEnumerable<ErpPartesAvisoSesiones>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext()) {
				yield return iterator.Current as ErpPartesAvisoSesiones;
			}
		}

		#endregion
	}
}
