/*
 * Exercises the docking controls without a running request. Each test builds controls directly,
 * calls the internal build, check and view-state methods that page events would otherwise call,
 * and then checks rendered HTML, client strings or restored values.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.WebControls;
using Xunit;

namespace RadDock.Tests
{
	public class RadDockTests
	{
		/// <summary>
		/// Renders a control and its children into a string, so tests can match exact HTML
		/// fragments.
		/// </summary>
		static string Render(Control control)
		{
			StringWriter writer = new StringWriter();
			control.RenderControl(new HtmlTextWriter(writer));
			return writer.ToString();
		}

		[Fact]
		public void OnlyOneManagerIsAllowedOnAPageOrInADesignerContainer()
		{
			Page page = new Page();
			RadDockingManager manager = new RadDockingManager();
			page.Controls.Add(manager);
			// A single manager passes. The second manager below sits inside a panel, so it is
			// found only because the count descends into child controls.
			manager.EnsureSingleInstanceOnPage();
			Panel panel = new Panel();
			panel.Controls.Add(new RadDockingManager());
			page.Controls.Add(panel);
			InvalidOperationException error = Assert.Throws<InvalidOperationException>(() => manager.EnsureSingleInstanceOnPage());
			Assert.Equal("Only one RadDockingManager is allowed on a page.", error.Message);

			// Once added to a container, a manager has a Site, so the count runs over the
			// container's components instead of the page. The Label is not counted.
			Container container = new Container();
			RadDockingManager sited = new RadDockingManager();
			container.Add(sited);
			container.Add(new Label());
			sited.EnsureSingleInstanceOnPage();
			container.Add(new RadDockingManager());
			Assert.Throws<InvalidOperationException>(() => sited.EnsureSingleInstanceOnPage());
		}

		[Fact]
		public void DockableObjectShowsItsTemplateInAStyledCell()
		{
			RadDockableObject dock = new RadDockableObject();
			dock.ContentTemplate = new CompiledTemplateBuilder(c => c.Controls.Add(new LiteralControl("Hello")));
			dock.Font.Bold = true;
			dock.ForeColor = Color.Red;
			Control created = null;
			dock.TemplateCreated += (sender, e) => created = e.Container;
			// UpdateControl must follow RebuildControl, because it styles the container built
			// there.
			dock.RebuildControl();
			dock.UpdateControl();
			string html = Render(dock);
			Assert.Contains("<td style=\"color:Red;font-weight:bold;\">Hello</td>", html);
			// The created container is the first cell of the single row.
			Assert.Same(dock.Controls[0].Controls[0], created);
			Assert.IsType<RadTemplateContainer>(created);

			// Without a template, the row still gets its empty cell and no event is raised.
			RadDockableObject empty = new RadDockableObject();
			empty.TemplateCreated += (sender, e) => Assert.Fail("no template, no event");
			empty.RebuildControl();
			empty.UpdateControl();
			Assert.Contains("<td></td>", Render(empty));
		}

		[Fact]
		public void ZoneListFindsZonesAndWritesThemForTheClient()
		{
			RadDockingZone left = new RadDockingZone();
			left.ID = "left";
			left.Type = RadDockingZoneTypeFlags.Left;
			left.HighlightedStyle.BackColor = Color.Yellow;
			RadDockingZone top = new RadDockingZone();
			top.ID = "top";
			top.Type = RadDockingZoneTypeFlags.Top;
			RadDockingZoneList zones = new RadDockingZoneList();
			zones.Add(left);
			zones.Add(top);

			Assert.Same(top, zones["top"]);
			Assert.Equal(1, zones.IndexOf("top"));
			Assert.Null(zones["none"]);
			Assert.Equal(-1, zones.IndexOf("none"));
			Assert.Equal("[{id:'left',type:49,highlightedStyle:'background-color:Yellow;border-color:DarkBlue;border-style:Dashed;'},"
				+ "{id:'top',type:18,highlightedStyle:'border-color:DarkBlue;border-style:Dashed;'}]", zones.ToJsString());
			Assert.Throws<ArgumentException>(() => ((IList)zones).Add(new Panel()));
		}

		class PostedZone : RadDockingZone
		{
			public object Post()
			{
				// Tracking starts before the style exists, so the HighlightedStyle getter tracks
				// the new style and the border change is saved in the Pair.
				TrackViewState();
				HighlightedStyle.BorderColor = Color.Green;
				return SaveViewState();
			}

			public void Load(object state)
			{
				TrackViewState();
				// LoadViewState creates the style through its getter when the Pair holds style
				// state.
				LoadViewState(state);
			}
		}

		[Fact]
		public void ZoneHighlightedStyleSurvivesViewState()
		{
			PostedZone loaded = new PostedZone();
			loaded.Load(new PostedZone().Post());
			Assert.Equal(Color.Green, loaded.HighlightedStyle.BorderColor);
		}
	}
}
