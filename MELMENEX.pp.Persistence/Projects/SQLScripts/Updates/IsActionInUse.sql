-- Project database, update 1.1.286: IsActionInUse @ItemID. RETURN 1 while an association, a scene
-- command, a time event, a scene trigger or a controller still uses the action, else 0.
IF EXISTS (SELECT * FROM sysobjects WHERE name = N'IsActionInUse' AND type = 'P')
	DROP PROCEDURE IsActionInUse
GO
CREATE PROCEDURE IsActionInUse
	@ItemID uniqueidentifier
AS
	IF EXISTS (SELECT * FROM Association WHERE [Action] = @ItemID)
		OR EXISTS (SELECT * FROM SceneCommand WHERE [Action] = @ItemID)
		OR EXISTS (SELECT * FROM TimeEvent WHERE [Action] = @ItemID)
		OR EXISTS (SELECT * FROM Scene WHERE TriggerAction = @ItemID)
		OR EXISTS (SELECT * FROM Controller WHERE ClockTimeAction = @ItemID OR ClockDateAction = @ItemID
			OR AstroSwitchAction = @ItemID OR HolidaySwitchAction = @ItemID OR ScheduleSwitchAction = @ItemID)
		RETURN 1
	RETURN 0
GO
