<%@ Page Language="VB" AutoEventWireup="false" Inherits="Radiology_AppointmentDetails" CodeFile="AppointmentDetails.aspx.vb" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>Jalvoria Physiotherapy Management System</title>
    <link rel="stylesheet" href="../CSS/bluestyle.css" />
    <link rel="stylesheet" href="../CSS/StyleForms.css" type="text/css" />
    <!-- Fav and touch icons -->
    <link rel="shortcut icon" href="img/favicon.ico">
    <link rel="stylesheet" href="../jqueryui/css/cupertino/jquery-ui-1.10.0.custom.css" />
    <script type="text/javascript" src="../jqueryui/js/jquery-1.9.0.js"></script>
    <script type="text/javascript" src="../jqueryui/js/jquery-ui-1.10.0.custom.js"></script>
      <link href="../css/EMRStyle.css" rel="stylesheet" type="text/css" />
    <style type="text/css">
       
        .style12
        {
            width: 186px;
        }
       
        .MedKey
        {
            width: 100%;
        }
       
        .fg-button
        {
            font-size: 12px;
        }
       
    </style>
</head>
<body>
    <form id="form1" runat="server">
    <div id="SummaryDiv">
        <div id="divScheduleEdit" runat="server">
            <div id="Grouplist" style="overflow: auto; width: 100%;">
                <asp:GridView ID="grdApp" runat="server" CssClass="grdDetails" AutoGenerateColumns="False"
                    BorderStyle="None" CellSpacing="1" AllowPaging="false" PageSize="10">
                    <AlternatingRowStyle CssClass="grdAltItemStyle DocRow" />
                    <RowStyle CssClass="grdItemStyle DocRow" />
                    <HeaderStyle CssClass="grdHeader" />
                    <PagerSettings Mode="NumericFirstLast" FirstPageText="First" NextPageText="Next" PreviousPageText="Prev."
                        LastPageText="Last" />
                    <PagerStyle CssClass="pgr" />
                    <Columns>
                        <asp:TemplateField>
                            <HeaderTemplate>
                              Sl#
                          </HeaderTemplate>
                            <ItemTemplate>
                                <%#Container.DataItemIndex + 1%>
                            </ItemTemplate>
                        </asp:TemplateField>
                        <asp:BoundField DataField="PT_NO" HeaderText="Patient ID" ItemStyle-HorizontalAlign="Left"
                            HeaderStyle-HorizontalAlign="Left" />
                        <asp:TemplateField>
                            <HeaderTemplate>
                                Patient Name
                            </HeaderTemplate>
                            <ItemTemplate>
                            <%# Replace(Container.DataItem("SALUTATION") + "." + Container.DataItem("PTC_NAME"), "..", ".")%>
                            </ItemTemplate>
                        </asp:TemplateField>
                        <asp:TemplateField>
                            <HeaderTemplate>
                                Appointment Date
                            </HeaderTemplate>
                            <ItemTemplate>
                               <%#If(Not IsDBNull(Container.DataItem("BOOK_DATE")), New GenFunction().GetDateString(Container.DataItem("BOOK_DATE"), "dd/MM/yyyy"), "")%> 
                            </ItemTemplate>
                        </asp:TemplateField>
                        <asp:BoundField DataField="PROCNAME" HeaderText="Procedure Name" ItemStyle-HorizontalAlign="Left"
                            HeaderStyle-HorizontalAlign="Left" DataFormatString="{0:dd/MM/yyyy}" />
                        <asp:BoundField DataField="BOOK_FRMTIME" HeaderText="Slot From Time" ItemStyle-HorizontalAlign="Left"
                            HeaderStyle-HorizontalAlign="Left" DataFormatString="{0:hh:mm tt}" />
                        <asp:BoundField DataField="BOOK_TOTIME" HeaderText="Slot To Time" ItemStyle-HorizontalAlign="Left"
                            HeaderStyle-HorizontalAlign="Left" DataFormatString="{0:hh:mm tt}" />
                        <asp:BoundField DataField="REMARKS" HeaderText="Remarks" ItemStyle-HorizontalAlign="Left"
                            HeaderStyle-HorizontalAlign="Left" />
                    </Columns>
                </asp:GridView>
            </div>
        </div>
    </div>
    <div id="divPageLoad">
    </div>
    </form>
</body>
</html>
