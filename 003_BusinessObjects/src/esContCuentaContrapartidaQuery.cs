/*
 * Abstract query base that exposes ContCuentaContrapartida's Porcentaje, NumeroCuenta and
 * NombreCuenta as esQueryItem objects. Each is built on access from its metadata column name. All
 * three are typed as String, Porcentaje included, so conditions on it compare text rather than
 * numbers.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esContCuentaContrapartidaQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ContCuentaContrapartidaMetadata.Meta();
			}
		}

		public esQueryItem Porcentaje
		{
			get
			{
				return new esQueryItem(this, ContCuentaContrapartidaMetadata.ColumnNames.Porcentaje, esSystemType.String);
			}
		}

		public esQueryItem NumeroCuenta
		{
			get
			{
				return new esQueryItem(this, ContCuentaContrapartidaMetadata.ColumnNames.NumeroCuenta, esSystemType.String);
			}
		}

		public esQueryItem NombreCuenta
		{
			get
			{
				return new esQueryItem(this, ContCuentaContrapartidaMetadata.ColumnNames.NombreCuenta, esSystemType.String);
			}
		}

	}
}
