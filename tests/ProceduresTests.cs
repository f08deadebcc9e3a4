/*
 * Tests pbusquizar and the set/get pair through their public calls. Datos builds a filled SDT. The
 * tests check three cases: set then get on one context returns the same four items, and get on a
 * fresh context gives four empty strings. The third is that executeSubmit may finish later, so its
 * test polls the session key "datos_conexion" before reading.
 */
using System.Diagnostics;
using System.Threading;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;
public class ProceduresTests
{
   private static SdtSDT_Datos_Conexion Datos( GxContext context )
   {
      SdtSDT_Datos_Conexion datos = new SdtSDT_Datos_Conexion( context);
      datos.gxTpr_Servidor = "srv1";
      datos.gxTpr_Basedatos = "capacitacion";
      datos.gxTpr_Usuario = "ana";
      datos.gxTpr_Password = "clave1";
      return datos ;
   }

   [Fact]
   public void PbusquizarMakesAccentBlindPattern( )
   {
      // Trace: the input is uppercased, and each vowel becomes a class of its plain, acute and
      // grave forms (O→[OÓÒ], Í→[IÍÌ], Ù→[UÚÙ]). Each space becomes %.
      Assert.Equal( "J[OÓÒ]S[EÉÈ]%M[AÁÀ]R[IÍÌ][AÁÀ]%L[UÚÙ]Z", new pbusquizar( new GxContext()).executeUdp( "José maRÍa lÙz"));
   }

   [Fact]
   public void SetThenGetGivesBackEachItem( )
   {
      GxContext context = new GxContext();
      new set_sdt_datos_conexion( context).execute( Datos( context));
      SdtSDT_Datos_Conexion read ;
      new get_sdt_datos_conexion( context).execute( out read);
      Assert.Equal( new[] { "srv1", "capacitacion", "ana", "clave1" }, new[] { read.gxTpr_Servidor, read.gxTpr_Basedatos, read.gxTpr_Usuario, read.gxTpr_Password });
   }

   [Fact]
   public void GetWithNothingSavedGivesEmptySdt( )
   {
      // No context is given, so nothing has been saved; the expected empty strings come from the
      // SDT's "" defaults.
      SdtSDT_Datos_Conexion read = new get_sdt_datos_conexion().executeUdp();
      Assert.Equal( new[] { "", "", "", "" }, new[] { read.gxTpr_Servidor, read.gxTpr_Basedatos, read.gxTpr_Usuario, read.gxTpr_Password });
   }

   [Fact]
   public void ExecuteSubmitSavesInCallersSession( )
   {
      GxContext context = new GxContext();
      new set_sdt_datos_conexion( context).executeSubmit( Datos( context));
      Stopwatch waited = Stopwatch.StartNew();
      // Stops once the key holds something or after 10 seconds, so a save that never lands fails
      // the assert below instead of hanging.
      while ( context.GetSession().Get( "datos_conexion") == "" && waited.ElapsedMilliseconds < 10000 )
      {
         Thread.Sleep( 10);
      }
      // Reads through the same context whose session executeSubmit wrote to.
      Assert.Equal( "ana", new get_sdt_datos_conexion( context).executeUdp().gxTpr_Usuario);
   }

}
