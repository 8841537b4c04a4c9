''' <summary>
''' Formats a value, converted with CDate, in the given pattern using invariant culture.
''' </summary>
Public Class GenFunction
    Public Function GetDateString(ByVal value As Object, ByVal format As String) As String
        Return CDate(value).ToString(format, System.Globalization.CultureInfo.InvariantCulture)
    End Function
End Class
