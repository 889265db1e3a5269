<%@ Page Language="C#" %>
<%@ Register TagPrefix="rad" Namespace="Telerik.WebControls" Assembly="RadDock" %>
<!DOCTYPE html>
<html>
<body>
	<rad:RadDockingManager ID="DockingManager" runat="server" />
	<rad:RadDockingZone ID="LeftZone" runat="server" Type="Left" HighlightedStyle-BorderColor="Red">
		<rad:RadDockableObject ID="Notes" runat="server">
			<ContentTemplate>Notes: <asp:Label ID="NotesLabel" runat="server" Text="nothing new" /></ContentTemplate>
		</rad:RadDockableObject>
		<rad:RadDockableObject ID="News" runat="server" Font-Bold="true" ForeColor="Navy" BackColor="LightYellow">
			<ContentTemplate>News: <asp:Label ID="NewsLabel" runat="server" Text="RadDock runs on Mono" /></ContentTemplate>
		</rad:RadDockableObject>
	</rad:RadDockingZone>
</body>
</html>
