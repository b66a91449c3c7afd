<%@ Page Language="C#" AutoEventWireup="true" Inherits="PelnoTec.UploadThumbPhoto" %>
<!DOCTYPE html>
<html>
<body>
    <p id="par1" runat="server"></p>
</body>
</html>
