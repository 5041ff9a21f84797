/// <summary>
/// Staff codes as enums: the coach role, badge and aptitude bytes of a coach record (the keys of
/// RoleLabels.CoachRoles, StatusNames and LevelNames) and the club role that a person's Handedness
/// holds (the keys of RoleLabels.RoleNames). Their member names are shown as the codes' names.
/// </summary>
public static class Staffing
{
    public enum CoachRoles : byte
    {
        Role1 = 1,
        Role2,
        Role3,
        Role4,
        Role5,
        Role6,
        Role7,
        Role8
    }

    public enum CoachBadge : byte
    {
        Badge1 = 1,
        Badge2,
        Badge3
    }

    public enum CoachAptitude : byte
    {
        Aptitude1 = 1,
        Aptitude2,
        Aptitude3
    }

    public enum ClubRole : byte
    {
        Role0 = 0,
        Role1 = 1,
        Coach = 2,
        Role3 = 3,
        Role16 = 16,
        Role17 = 17,
        AssistantManager = 20
    }
}
