// Stand-in for the GeneXus .NET runtime: the context of a run and its session.
// No web server hosts these procedures here, so each context keeps one session in memory.
using System.Collections.Concurrent;
using GeneXus.Http;
namespace GeneXus.Application {
   public interface IGxContext
   {
      short Gx_err { get; set; }

      IGxSession GetSession( ) ;

      void SetDefaultTheme( string theme ) ;

      void SetSubmitInitialConfig( IGxContext context ) ;

      void CloseConnections( ) ;
   }

   public class GxContext : IGxContext
   {
      private IGxSession session = new GxSession();

      public short Gx_err { get; set; }

      public IGxSession GetSession( )
      {
         return session ;
      }

      public void SetDefaultTheme( string theme )
      {
         /* Themes style web pages: none is drawn here. */
      }

      public void SetSubmitInitialConfig( IGxContext context )
      {
         session = context.GetSession();
      }

      public void CloseConnections( )
      {
         /* No data store is opened by these procedures. */
      }
   }

}
namespace GeneXus.Http {
   public interface IGxSession
   {
      void Set( string key ,
                string value ) ;

      string Get( string key ) ;
   }

   public class GxSession : IGxSession
   {
      private ConcurrentDictionary<string, string> values = new ConcurrentDictionary<string, string>();

      public void Set( string key ,
                       string value )
      {
         values[key] = value;
      }

      public string Get( string key )
      {
         string value ;
         return values.TryGetValue( key, out value) ? value : "" ;
      }
   }

}
