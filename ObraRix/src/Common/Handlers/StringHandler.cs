/*
 * Two string helpers that return an empty string for null or empty input instead of throwing.
 */
namespace ObraRix.Common.Handlers {
  internal class StringHandler {
    internal string GetSubstringAfterLastOccurrenceOfCharacter( char character, string input ) {
      if( string.IsNullOrEmpty( input ) ) {
        return string.Empty;
      }
      int indexOfLastOccurence = input.LastIndexOf( character );
      if( indexOfLastOccurence == -1 ) {
        return input;
      }
      // A trailing separator leaves nothing after it: with '/', "a/b/" gives "" while "a/b/c"
      // gives "c".
      if( indexOfLastOccurence == input.Length - 1 ) {
        return string.Empty;
      }
      return input.Substring( indexOfLastOccurence + 1 );
    }
    internal string RemoveSubstringFromString( string substringToRemove, string input ) {
      if( string.IsNullOrEmpty( input ) ) {
        return string.Empty;
      }
      // The match ignores case, and on a hit the whole result is uppercased, so removing ".xml"
      // from "Doc.XML" returns "DOC".
      if( input.ToUpper().Contains( substringToRemove.ToUpper() ) ) {
        return input.ToUpper().Replace( substringToRemove.ToUpper(), "" );
      }
      return input;
    }
  }
}
