/* [<WidgetName>timeline</WidgetName><DisplayName>Timeline</DisplayName><Category>calls</Category><Description>Key figures over a time span</Description><ThumbnailGraphics>../js/widgets/timeline.png</ThumbnailGraphics><Author>Analytics</Author><Version>1.0</Version>] */
function timelineWidget() {}
