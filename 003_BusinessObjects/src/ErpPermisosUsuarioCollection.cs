/*
 * Typed collection of per-user permission rows keyed by permission and user, plus a static check
 * of whether a user holds a named permission. The check loads the ErpPermiso matching the name,
 * then loads this user's row for that permission id and reads its Permitido flag. The other
 * members follow the same collection pattern: one lazily created shared query, a DataRow-to-entity
 * factory, typed enumeration and List conversion.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[XmlType("ErpPermisosUsuarioCollection")]
	[Serializable]	
	public class ErpPermisosUsuarioCollection : esErpPermisosUsuarioCollection, IEnumerable<ErpPermisosUsuario>
	{
        ErpPermisosUsuarioQuery query;

        /// <summary>
        /// Returns true unless a stored row says otherwise. No matching permission, no row for the
        /// user, or a null Permitido each give true, so only a stored false denies.
        /// </summary>
        public static bool tienepermiso(int idusuario, string permiso)
        {
            ErpPermiso ep = new ErpPermiso();
            // permiso is used as a LIKE pattern, so wildcard characters in it widen the match.
            ep.Query.Where(ep.Query.Permiso.Like(permiso));
           

            if (ep.Query.Load())
            {
                ErpPermisosUsuarioCollection epu = new ErpPermisosUsuarioCollection();

                epu.Query.Where(epu.Query.UsuarioId.Equal(idusuario));
                // GetValueOrDefault turns a null permission id into 0.
                epu.Query.Where(epu.Query.PermisoId.Equal(ep.Id.GetValueOrDefault()));

                if (epu.Query.Load())
                {
                    // Only the first loaded row is read.
                    return epu[0].Permitido.GetValueOrDefault(true);
                }
                else
                    return true;
            }
            else
                return true;

        }
        #region <IEnumerable<ErpPermisosUsuario>> Members

        IEnumerator<ErpPermisosUsuario> IEnumerable<ErpPermisosUsuario>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable) this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while( iterator.MoveNext() )
			{
				yield return iterator.Current as ErpPermisosUsuario;    
			}			
		}

		#endregion

		#region implicit operator List<ErpPermisosUsuario>

		/// <summary>
		/// The new list holds the same entity objects in enumeration order.
		/// </summary>
		public static implicit operator List<ErpPermisosUsuario>(ErpPermisosUsuarioCollection coll)
		{
			List<ErpPermisosUsuario> list = new List<ErpPermisosUsuario>();
						
			foreach (ErpPermisosUsuario emp in coll)
			{
				list.Add(emp);
			}
			
				   return list;
		}			
		#endregion
        protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get { return ErpPermisosUsuarioMetadata.Meta(); }
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPermisosUsuarioQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpPermisosUsuario(row);
		}
		
		protected override  esEntity CreateEntity()
		{
			return new ErpPermisosUsuario();
		}

		#region Query Logic
		
		[BrowsableAttribute( false )]
		public ErpPermisosUsuarioQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPermisosUsuarioQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// Resets the internal query object with a new one
		/// </summary>
		/// <returns>void</returns>
		public void QueryReset()
		{
			this.query = null;
		}
				
		/// <summary>
		/// Creates and does the fill with the collection dynamic query object that contains the parameters the user
		/// supplied when they called this method.
		/// </summary>
		/// <param name="query">A query object with parameter settings already specified</param>
		/// <returns>bool</returns>
		public bool Load(ErpPermisosUsuarioQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
        public ErpPermisosUsuario AddNew()
		{
			ErpPermisosUsuario entity = base.AddNewEntity() as ErpPermisosUsuario;
			
			return entity;
		}

		/// <summary>
		/// The key is a pair, passed to the base in permisoId, usuarioId order; the as cast gives
		/// null for a result of another type.
		/// </summary>
		public ErpPermisosUsuario FindByPrimaryKey(int permisoId, int usuarioId)
		{
			return base.FindByPrimaryKey(permisoId, usuarioId) as ErpPermisosUsuario;
		}		
	}
}
