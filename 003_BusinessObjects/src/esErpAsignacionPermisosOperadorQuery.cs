/*
 * Builds dynamic queries over the operator permission assignment table, taking its metadata from
 * ErpAsignacionPermisosOperadorMetadata.Meta(). Each column property returns a new esQueryItem
 * with the column name and type, used in expressions such as query.CodigoOperador == 5 inside
 * Where.
 */
using System;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects {
	[Serializable]
	abstract public class esErpAsignacionPermisosOperadorQuery : esDynamicQuery
	{
		protected esErpAsignacionPermisosOperadorQuery()
		{
		}

		override protected IMetadata Meta
        {
            get
            {
                return ErpAsignacionPermisosOperadorMetadata.Meta();
            }
        }

		#region QueryItem

		public esQueryItem CodigoOperador
		{
			get
			{
				return new esQueryItem(this, "codigo_operador", esSystemType.Int32);
			}
		}

		public esQueryItem CodigoPermiso
		{
			get
			{
				return new esQueryItem(this, "codigo_permiso", esSystemType.String);
			}
		}

		public esQueryItem Permitido
		{
			get
			{
				return new esQueryItem(this, "permitido", esSystemType.Boolean);
			}
		}

		#endregion	

	}
}
