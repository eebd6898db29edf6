-- SQLite schema of the site's database (App_Data/Oxite.sdf), read by the SQL Server stand-in.
-- Guid keys are stored as text.

CREATE TABLE [HRResumes] (
    [Id] TEXT NOT NULL,
    [UserId] TEXT NOT NULL,
    [Name] TEXT NOT NULL,
    [Sex] INTEGER NOT NULL,
    [Height] NUMERIC NOT NULL,
    [Weight] NUMERIC NOT NULL,
    [BloodType] TEXT NOT NULL,
    [BirthDate] DATETIME NOT NULL,
    [Marriage] TEXT NOT NULL,
    [Nation] TEXT NOT NULL,
    [Polity] TEXT NOT NULL,
    [BirthPlace] TEXT NOT NULL,
    [IDCard] TEXT NOT NULL,
    [DriverNo] TEXT NOT NULL,
    [Education] TEXT,
    [GraduateSchool] TEXT,
    [Profession] TEXT,
    [Title] TEXT NOT NULL,
    [ForeignLanguage] TEXT NOT NULL,
    [Computer] TEXT NOT NULL,
    [CurrentAddress] TEXT,
    [HomeAddress] TEXT NOT NULL,
    [ArchivesAddress] TEXT NOT NULL,
    [Telephone] TEXT,
    [MobilePhone] TEXT NOT NULL,
    [HomePhone] TEXT NOT NULL,
    [EMail] TEXT NOT NULL,
    [QQ] TEXT,
    [AvailableDate] TEXT,
    [Educationthrough] TEXT NOT NULL,
    [Trainingthrough] TEXT NOT NULL,
    [Workthrough] TEXT NOT NULL,
    [Photo] BLOB,
    [ModifyDate] DATETIME,
    [Describe] TEXT,
    [Workinglife] TEXT,
    [Salary] TEXT,
    [Workkind] TEXT,
    [Vocation] TEXT,
    [Workplace] TEXT,
    [WantSalary] TEXT,
    [WantFunction] TEXT,
    PRIMARY KEY ([Id])
);

CREATE TABLE [oxite_Plugin] (
    [SiteID] TEXT NOT NULL,
    [PluginID] TEXT NOT NULL,
    [PluginName] TEXT NOT NULL,
    [PluginCategory] TEXT NOT NULL,
    [Enabled] INTEGER NOT NULL,
    PRIMARY KEY ([SiteID], [PluginID])
);

CREATE TABLE [oxite_Comment] (
    [PostID] TEXT NOT NULL,
    [CommentID] TEXT NOT NULL,
    [CreatorUserID] TEXT NOT NULL,
    [LanguageID] TEXT NOT NULL,
    [CreatorIP] INTEGER NOT NULL,
    [UserAgent] TEXT NOT NULL,
    [Body] TEXT NOT NULL,
    [State] INTEGER NOT NULL,
    [CreatedDate] DATETIME NOT NULL,
    [ModifiedDate] DATETIME NOT NULL,
    PRIMARY KEY ([CommentID])
);

CREATE TABLE [oxite_UserLanguage] (
    [UserID] TEXT NOT NULL,
    [LanguageID] TEXT NOT NULL,
    PRIMARY KEY ([UserID], [LanguageID])
);

CREATE TABLE [oxite_Site] (
    [SiteID] TEXT NOT NULL,
    PRIMARY KEY ([SiteID])
);

CREATE TABLE [oxite_Language] (
    [LanguageID] TEXT NOT NULL,
    PRIMARY KEY ([LanguageID])
);

CREATE TABLE [oxite_PluginSetting] (
    [SiteID] TEXT NOT NULL,
    [PluginID] TEXT NOT NULL,
    [Name] TEXT NOT NULL,
    PRIMARY KEY ([SiteID], [PluginID], [Name])
);

CREATE TABLE [oxite_PostAreaRelationship] (
    [AreaID] TEXT NOT NULL,
    [PostID] TEXT NOT NULL,
    PRIMARY KEY ([AreaID], [PostID])
);

CREATE TABLE [oxite_PostTagRelationship] (
    [PostID] TEXT NOT NULL,
    [TagID] TEXT NOT NULL,
    PRIMARY KEY ([PostID], [TagID])
);

CREATE TABLE [oxite_Trackback] (
    [TrackbackID] TEXT NOT NULL,
    [PostID] TEXT NOT NULL,
    PRIMARY KEY ([TrackbackID])
);

CREATE TABLE [oxite_CommentAnonymous] (
    [CommentID] TEXT NOT NULL,
    PRIMARY KEY ([CommentID])
);

CREATE TABLE [oxite_SubscriptionAnonymous] (
    [SubscriptionID] TEXT NOT NULL,
    PRIMARY KEY ([SubscriptionID])
);

CREATE TABLE [oxite_UserRoleRelationship] (
    [UserID] TEXT NOT NULL,
    [RoleID] TEXT NOT NULL,
    PRIMARY KEY ([UserID], [RoleID])
);

CREATE TABLE [oxite_UserFileResourceRelationship] (
    [UserID] TEXT NOT NULL,
    [FileResourceID] TEXT NOT NULL,
    PRIMARY KEY ([UserID], [FileResourceID])
);

CREATE TABLE [oxite_FileResource] (
    [FileResourceID] TEXT NOT NULL,
    [CreatorUserID] TEXT NOT NULL,
    PRIMARY KEY ([FileResourceID])
);

CREATE TABLE [oxite_Subscription] (
    [SubscriptionID] TEXT NOT NULL,
    [PostID] TEXT NOT NULL,
    [UserID] TEXT NOT NULL,
    PRIMARY KEY ([SubscriptionID])
);

CREATE TABLE [oxite_Tag] (
    [ParentTagID] TEXT NOT NULL,
    [TagID] TEXT NOT NULL,
    [TagName] TEXT NOT NULL,
    [CreatedDate] DATETIME NOT NULL,
    PRIMARY KEY ([TagID])
);

CREATE TABLE [oxite_Post] (
    [PostID] TEXT NOT NULL,
    [CreatorUserID] TEXT NOT NULL,
    [Title] TEXT NOT NULL,
    [Body] TEXT NOT NULL,
    [BodyShort] TEXT NOT NULL,
    [State] INTEGER NOT NULL,
    [Slug] TEXT NOT NULL,
    [CommentingDisabled] INTEGER NOT NULL,
    [CreatedDate] DATETIME NOT NULL,
    [ModifiedDate] DATETIME NOT NULL,
    [PublishedDate] DATETIME NOT NULL,
    [SearchBody] TEXT NOT NULL,
    PRIMARY KEY ([PostID])
);

CREATE TABLE [oxite_PostRelationship] (
    [SiteID] TEXT NOT NULL,
    [ParentPostID] TEXT NOT NULL,
    [PostID] TEXT NOT NULL,
    PRIMARY KEY ([SiteID], [ParentPostID], [PostID])
);

CREATE TABLE [oxite_TrackbackOutbound] (
    [TrackbackOutboundID] TEXT NOT NULL,
    [TargetUrl] TEXT NOT NULL,
    [PostID] TEXT NOT NULL,
    [PostTitle] TEXT NOT NULL,
    [PostAreaTitle] TEXT NOT NULL,
    [PostBody] TEXT NOT NULL,
    [PostUrl] TEXT NOT NULL,
    [IsSending] INTEGER NOT NULL,
    [RemainingRetryCount] INTEGER NOT NULL,
    [SentDate] DATETIME,
    [LastAttemptDate] DATETIME,
    PRIMARY KEY ([TrackbackOutboundID])
);

CREATE TABLE [oxite_User] (
    [UserID] TEXT NOT NULL,
    [Username] TEXT NOT NULL,
    [DisplayName] TEXT NOT NULL,
    [Email] TEXT NOT NULL,
    [HashedEmail] TEXT NOT NULL,
    [Password] TEXT NOT NULL,
    [PasswordSalt] TEXT NOT NULL,
    [DefaultLanguageID] TEXT NOT NULL,
    [Status] INTEGER NOT NULL,
    PRIMARY KEY ([UserID])
);

CREATE TABLE [OrgOrganizations] (
    [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ParentId] INTEGER NOT NULL,
    [Name] TEXT NOT NULL,
    [FullName] TEXT,
    [Description] TEXT,
    [Status] TEXT
);
