' Loads every appointment row from the PhysioDB ODBC connection, ordered by booking start time,
' and binds the rows to the grdApp grid on each page load.
Imports System.Data
Imports System.Data.Odbc

Partial Class Radiology_AppointmentDetails
    Inherits System.Web.UI.Page

    Protected Sub Page_Load(ByVal sender As Object, ByVal e As System.EventArgs) Handles Me.Load
        Dim dt As New DataTable
        Using con As New OdbcConnection(System.Configuration.ConfigurationManager.ConnectionStrings("PhysioDB").ConnectionString)
            Dim da As New OdbcDataAdapter("SELECT PT_NO, SALUTATION, PTC_NAME, BOOK_DATE, PROCNAME, BOOK_FRMTIME, BOOK_TOTIME, REMARKS FROM APPOINTMENT ORDER BY BOOK_FRMTIME", con)
            ' Fill opens the closed connection itself and closes it again, so no explicit Open
            ' call is needed.
            da.Fill(dt)
        End Using
        grdApp.DataSource = dt
        grdApp.DataBind()
    End Sub
End Class
