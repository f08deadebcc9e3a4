// Stand-in for the GeneXus .NET runtime: string functions, event log, data stores and the SDT base.
using System;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
namespace GeneXus.Utils {
   public static class StringUtil
   {
      public static string Upper( string s )
      {
         return s.ToUpperInvariant() ;
      }

      public static int Len( string s )
      {
         return s.Length ;
      }

      /* from is 1-based */
      public static string Substring( string s ,
                                      int from ,
                                      int length )
      {
         return s.Substring( from-1, length) ;
      }

      public static int StrCmp( string a ,
                                string b )
      {
         return string.CompareOrdinal( a, b) ;
      }
   }

   public static class GXUtil
   {
      public static void SaveToEventLog( string source ,
                                         Exception e )
      {
         Console.Error.WriteLine( source + ": " + e);
      }
   }

   /* Base of the SDTs: their public properties go to and from XML. includeState is kept by no SDT here. */
   public class GxUserType
   {
      public string ToXml( bool includeHeader ,
                           bool includeState ,
                           string name ,
                           string nameSpace )
      {
         StringWriter text = new StringWriter();
         using ( XmlWriter writer = XmlWriter.Create( text, new XmlWriterSettings { OmitXmlDeclaration = !includeHeader }) )
         {
            Serializer( name, nameSpace).Serialize( writer, this);
         }
         return text.ToString() ;
      }

      public bool FromXml( string xml ,
                           object messages ,
                           string name ,
                           string nameSpace )
      {
         if ( xml == "" )
         {
            return false ;
         }
         object read ;
         try
         {
            read = Serializer( name, nameSpace).Deserialize( new StringReader( xml));
         }
         catch ( InvalidOperationException )
         {
            return false ;
         }
         foreach ( PropertyInfo property in GetType().GetProperties() )
         {
            if ( property.CanWrite )
            {
               property.SetValue( this, property.GetValue( read));
            }
         }
         return true ;
      }

      private XmlSerializer Serializer( string name ,
                                        string nameSpace )
      {
         if ( name == "" )
         {
            return new XmlSerializer( GetType()) ;
         }
         return new XmlSerializer( GetType(), new XmlRootAttribute( name) { Namespace = nameSpace }) ;
      }
   }

}
namespace GeneXus.Data.NTier {
   public static class DataStoreUtil
   {
      public static void LoadDataStores( IGxContext context )
      {
         /* These procedures use no data store. */
      }
   }

}
/* Named by the procedures' usings; nothing in them is used. */
namespace GeneXus.XML {
   internal class Namespace
   {
   }

}
namespace GeneXus.Search {
   internal class Namespace
   {
   }

}
namespace GeneXus.WebControls {
   internal class Namespace
   {
   }

}
