// Protocol enums the message classes name; the members they use are the only ones written.
public enum PlayType { }
public enum ErrorCode { }
public enum RaceType { }
public enum RaceTeamState { }
public enum SociatyJob { }
public enum SociatyListFilter { }
public enum StonehengePrivilege { }
public enum GrowtaskStatus { }
public enum HdType { }
public enum HeroFieldType { }
public enum HeroType { }
public enum MainCityScene { }
public enum MainCitySyncType { }
public enum PandataPillarState { }
public enum PillarState { }
public enum PvpState { }
