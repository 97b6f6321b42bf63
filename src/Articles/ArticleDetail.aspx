<%@ Page Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="WebApplication1.Articles.ArticleDetail" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2><asp:Label ID="TitleLabel" runat="server" /></h2>
    <i><asp:Label ID="DateLabel" runat="server" /></i>
    <p><asp:Label ID="DescriptionLabel" runat="server" /></p>
</asp:Content>
