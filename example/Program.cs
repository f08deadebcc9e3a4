/*
 * Runs pbusquizar on the first argument and prints its result, then copies arguments two to five
 * into a connection-data SDT. It saves that SDT with set_sdt_datos_conexion, reads it back with
 * get_sdt_datos_conexion and prints each item. All three procedures share one GxContext.
 */
using System;
using GeneXus.Application;
using GeneXus.Programs;
public class Program
{
   public static void Main( string[] args )
   {
      // UTF-8 without a byte-order mark, so accented letters in the printed pattern come out
      // intact and no BOM bytes precede the output.
      Console.OutputEncoding = new System.Text.UTF8Encoding( false);
      GxContext context = new GxContext();
      // args needs at least five entries; with fewer, the first missing index throws
      // IndexOutOfRangeException, here or below.
      Console.WriteLine( "pbusquizar: " + new pbusquizar( context).executeUdp( args[0]));
      SdtSDT_Datos_Conexion AV1SDT_Datos_Conexion = new SdtSDT_Datos_Conexion( context);
      AV1SDT_Datos_Conexion.gxTpr_Servidor = args[1];
      AV1SDT_Datos_Conexion.gxTpr_Basedatos = args[2];
      AV1SDT_Datos_Conexion.gxTpr_Usuario = args[3];
      AV1SDT_Datos_Conexion.gxTpr_Password = args[4];
      new set_sdt_datos_conexion( context).execute( AV1SDT_Datos_Conexion);
      SdtSDT_Datos_Conexion AV2SDT_Datos_Conexion = new get_sdt_datos_conexion( context).executeUdp();
      Console.WriteLine( "Servidor: " + AV2SDT_Datos_Conexion.gxTpr_Servidor);
      Console.WriteLine( "BaseDatos: " + AV2SDT_Datos_Conexion.gxTpr_Basedatos);
      Console.WriteLine( "Usuario: " + AV2SDT_Datos_Conexion.gxTpr_Usuario);
      Console.WriteLine( "Password: " + AV2SDT_Datos_Conexion.gxTpr_Password);
   }

}
