/*
 * Holds four strings of database connection data as a GxUserType, so the inherited ToXml and
 * FromXml can turn it to and from XML. XmlRoot and XmlType name it SDT_Datos_Conexion in namespace
 * PlanCapacitacion, and each property maps to one element: Servidor, BaseDatos, Usuario and
 * Password. FromXml copies every writable public property from the deserialized copy, so these
 * four setters are exactly the items it moves. Setters store the value as given, null included.
 */
using System;
using GeneXus.Application;
using System.Xml.Serialization;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [XmlRoot(ElementName = "SDT_Datos_Conexion" , Namespace = "PlanCapacitacion" )]
   [XmlType(TypeName = "SDT_Datos_Conexion" , Namespace = "PlanCapacitacion" )]
   [Serializable]
   public class SdtSDT_Datos_Conexion : GxUserType
   {
      /// <summary>
      /// Every field starts as "", so an SDT that was never filled reads back four empty strings
      /// rather than nulls. XmlSerializer also needs this public parameterless constructor to build
      /// instances.
      /// </summary>
      public SdtSDT_Datos_Conexion( )
      {
         gxTv_SdtSDT_Datos_Conexion_Servidor = "";
         gxTv_SdtSDT_Datos_Conexion_Basedatos = "";
         gxTv_SdtSDT_Datos_Conexion_Usuario = "";
         gxTv_SdtSDT_Datos_Conexion_Password = "";
      }

      /// <summary>
      /// The context argument is ignored; this only runs the parameterless constructor.
      /// </summary>
      public SdtSDT_Datos_Conexion( IGxContext context ) : this( )
      {
      }

      [XmlElement(ElementName = "Servidor" )]
      public string gxTpr_Servidor
      {
         get {
            return gxTv_SdtSDT_Datos_Conexion_Servidor ;
         }

         set {
            gxTv_SdtSDT_Datos_Conexion_Servidor = value;
         }

      }

      [XmlElement(ElementName = "BaseDatos" )]
      public string gxTpr_Basedatos
      {
         get {
            return gxTv_SdtSDT_Datos_Conexion_Basedatos ;
         }

         set {
            gxTv_SdtSDT_Datos_Conexion_Basedatos = value;
         }

      }

      [XmlElement(ElementName = "Usuario" )]
      public string gxTpr_Usuario
      {
         get {
            return gxTv_SdtSDT_Datos_Conexion_Usuario ;
         }

         set {
            gxTv_SdtSDT_Datos_Conexion_Usuario = value;
         }

      }

      [XmlElement(ElementName = "Password" )]
      public string gxTpr_Password
      {
         get {
            return gxTv_SdtSDT_Datos_Conexion_Password ;
         }

         set {
            gxTv_SdtSDT_Datos_Conexion_Password = value;
         }

      }

      protected string gxTv_SdtSDT_Datos_Conexion_Servidor ;
      protected string gxTv_SdtSDT_Datos_Conexion_Basedatos ;
      protected string gxTv_SdtSDT_Datos_Conexion_Usuario ;
      protected string gxTv_SdtSDT_Datos_Conexion_Password ;
   }

}
