/*
 * Defines the query type for the certificate table, used to build filter expressions such as the
 * cert_id equality in the entity's dynamic load. Each property returns an item naming one column
 * and its system type, and Meta supplies the table's metadata from ErpCertificacionMetadata.
 */
using System;
using System.Data.SqlClient;using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpCertificacionQuery : esDynamicQuery
	{
		protected esErpCertificacionQuery()
		{
		}

		/// <summary>
		/// Reads the table metadata from ErpCertificacionMetadata every time it is accessed.
		/// </summary>
		protected override IMetadata Meta { get { return ErpCertificacionMetadata.Meta(); } }	
	
		/// <summary>
		/// Each read builds a new query item, so two reads give separate objects. The column
		/// literal and type must match the entity's accessor for that column, here cert_id as Int32
		/// to match GetSystemInt32.
		/// </summary>
		public esQueryItem CertId
		{
			get { return new esQueryItem(this, "cert_id", esSystemType.Int32); }
		}	
		
		public esQueryItem CertNum
		{
			get { return new esQueryItem(this, "cert_num", esSystemType.Int32); }
		}	
		
		public esQueryItem CertSerie
		{
			get { return new esQueryItem(this, "cert_serie", esSystemType.String); }
		}	
		
		public esQueryItem CertEjercicio
		{
			get { return new esQueryItem(this, "cert_ejercicio", esSystemType.String); }
		}	
		
		public esQueryItem CertFecha
		{
			get { return new esQueryItem(this, "cert_fecha", esSystemType.DateTime); }
		}	
		
		public esQueryItem CertNumerocert
		{
			get { return new esQueryItem(this, "cert_numerocert", esSystemType.Int32); }
		}	
		
		public esQueryItem CertCodcliente
		{
			get { return new esQueryItem(this, "cert_codcliente", esSystemType.Int32); }
		}	
		
		public esQueryItem CertRazonsocial
		{
			get { return new esQueryItem(this, "cert_razonsocial", esSystemType.String); }
		}	
		
		public esQueryItem CertDomicilio
		{
			get { return new esQueryItem(this, "cert_domicilio", esSystemType.String); }
		}	
		
		public esQueryItem CertLocalidad
		{
			get { return new esQueryItem(this, "cert_localidad", esSystemType.String); }
		}	
		
		public esQueryItem CertCp
		{
			get { return new esQueryItem(this, "cert_cp", esSystemType.String); }
		}	
		
		public esQueryItem CertProvincia
		{
			get { return new esQueryItem(this, "cert_provincia", esSystemType.String); }
		}	
		
		public esQueryItem CertPais
		{
			get { return new esQueryItem(this, "cert_pais", esSystemType.String); }
		}	
		
		public esQueryItem CertTotal
		{
			get { return new esQueryItem(this, "cert_total", esSystemType.Decimal); }
		}	
		
		public esQueryItem CertUsuariocrea
		{
			get { return new esQueryItem(this, "cert_usuariocrea", esSystemType.String); }
		}	
		
		public esQueryItem CertUsuariomodifica
		{
			get { return new esQueryItem(this, "cert_usuariomodifica", esSystemType.String); }
		}	
		
		public esQueryItem CertFechacreacion
		{
			get { return new esQueryItem(this, "cert_fechacreacion", esSystemType.DateTime); }
		}	
		
		public esQueryItem CertFechamodificacion
		{
			get { return new esQueryItem(this, "cert_fechamodificacion", esSystemType.DateTime); }
		}	
		
		public esQueryItem CertCodObra
		{
			// Mixed-case literal, matching the entity's accessor for the same column.
			get { return new esQueryItem(this, "cert_codObra", esSystemType.Int32); }
		}	
		
		public esQueryItem CertPcostoFk
		{
			get { return new esQueryItem(this, "cert_pcosto_fk", esSystemType.Int32); }
		}	
		
		public esQueryItem CertPeridodo
		{
			get { return new esQueryItem(this, "cert_peridodo", esSystemType.String); }
		}	
		
		public esQueryItem CertBaseimp
		{
			get { return new esQueryItem(this, "cert_baseimp", esSystemType.Decimal); }
		}	
		
		public esQueryItem CertIva
		{
			get { return new esQueryItem(this, "cert_iva", esSystemType.Decimal); }
		}	
		
		public esQueryItem CertTelefono
		{
			get { return new esQueryItem(this, "cert_telefono", esSystemType.String); }
		}	
		
		/// <summary>
		/// Boolean, matching the nullable Boolean property on the entity.
		/// </summary>
		public esQueryItem CertPagada
		{
			get { return new esQueryItem(this, "cert_pagada", esSystemType.Boolean); }
		}	
		
		public esQueryItem CertObs
		{
			get { return new esQueryItem(this, "cert_obs", esSystemType.String); }
		}	
		
		public esQueryItem CertFactura
		{
			get { return new esQueryItem(this, "cert_factura", esSystemType.String); }
		}	
		
	}
}
