-- SQLite schema of the site's database (App_Data/Oxite.sdf), read by the SQL Server stand-in.
-- Column types carry SQL Server's names, which Mono.Data.Sqlite maps to .NET types; Guid keys are stored as text.

CREATE TABLE [HRResumes] (
    [Id] UNIQUEIDENTIFIER NOT NULL,
    [UserId] UNIQUEIDENTIFIER NOT NULL,
    [Name] NVARCHAR NOT NULL,
    [Sex] BIT NOT NULL,
    [Height] DECIMAL NOT NULL,
    [Weight] DECIMAL NOT NULL,
    [BloodType] NVARCHAR NOT NULL,
    [BirthDate] DATETIME NOT NULL,
    [Marriage] NVARCHAR NOT NULL,
    [Nation] NVARCHAR NOT NULL,
    [Polity] NVARCHAR NOT NULL,
    [BirthPlace] NVARCHAR NOT NULL,
    [IDCard] NVARCHAR NOT NULL,
    [DriverNo] NVARCHAR NOT NULL,
    [Education] NVARCHAR,
    [GraduateSchool] NVARCHAR,
    [Profession] NVARCHAR,
    [Title] NVARCHAR NOT NULL,
    [ForeignLanguage] NVARCHAR NOT NULL,
    [Computer] NVARCHAR NOT NULL,
    [CurrentAddress] NVARCHAR,
    [HomeAddress] NVARCHAR NOT NULL,
    [ArchivesAddress] NVARCHAR NOT NULL,
    [Telephone] NVARCHAR,
    [MobilePhone] NVARCHAR NOT NULL,
    [HomePhone] NVARCHAR NOT NULL,
    [EMail] NVARCHAR NOT NULL,
    [QQ] NVARCHAR,
    [AvailableDate] NVARCHAR,
    [Educationthrough] NTEXT NOT NULL,
    [Trainingthrough] NTEXT NOT NULL,
    [Workthrough] NTEXT NOT NULL,
    [Photo] IMAGE,
    [ModifyDate] DATETIME,
    [Describe] NTEXT,
    [Workinglife] NVARCHAR,
    [Salary] NVARCHAR,
    [Workkind] NVARCHAR,
    [Vocation] NVARCHAR,
    [Workplace] NVARCHAR,
    [WantSalary] NVARCHAR,
    [WantFunction] NVARCHAR,
    PRIMARY KEY ([Id])
);

CREATE TABLE [oxite_Plugin] (
    [SiteID] UNIQUEIDENTIFIER NOT NULL,
    [PluginID] UNIQUEIDENTIFIER NOT NULL,
    [PluginName] NVARCHAR NOT NULL,
    [PluginCategory] NVARCHAR NOT NULL,
    [Enabled] BIT NOT NULL,
    PRIMARY KEY ([SiteID], [PluginID])
);

CREATE TABLE [oxite_Comment] (
    [PostID] UNIQUEIDENTIFIER NOT NULL,
    [CommentID] UNIQUEIDENTIFIER NOT NULL,
    [CreatorUserID] UNIQUEIDENTIFIER NOT NULL,
    [LanguageID] UNIQUEIDENTIFIER NOT NULL,
    [CreatorIP] BIGINT NOT NULL,
    [UserAgent] NVARCHAR NOT NULL,
    [Body] NVARCHAR NOT NULL,
    [State] TINYINT NOT NULL,
    [CreatedDate] DATETIME NOT NULL,
    [ModifiedDate] DATETIME NOT NULL,
    PRIMARY KEY ([CommentID])
);

CREATE TABLE [oxite_UserLanguage] (
    [UserID] UNIQUEIDENTIFIER NOT NULL,
    [LanguageID] UNIQUEIDENTIFIER NOT NULL,
    PRIMARY KEY ([UserID], [LanguageID])
);

CREATE TABLE [oxite_Site] (
    [SiteID] UNIQUEIDENTIFIER NOT NULL,
    PRIMARY KEY ([SiteID])
);

CREATE TABLE [oxite_Language] (
    [LanguageID] UNIQUEIDENTIFIER NOT NULL,
    PRIMARY KEY ([LanguageID])
);

CREATE TABLE [oxite_PluginSetting] (
    [SiteID] UNIQUEIDENTIFIER NOT NULL,
    [PluginID] UNIQUEIDENTIFIER NOT NULL,
    [Name] NVARCHAR NOT NULL,
    PRIMARY KEY ([SiteID], [PluginID], [Name])
);

CREATE TABLE [oxite_PostAreaRelationship] (
    [AreaID] UNIQUEIDENTIFIER NOT NULL,
    [PostID] UNIQUEIDENTIFIER NOT NULL,
    PRIMARY KEY ([AreaID], [PostID])
);

CREATE TABLE [oxite_PostTagRelationship] (
    [PostID] UNIQUEIDENTIFIER NOT NULL,
    [TagID] UNIQUEIDENTIFIER NOT NULL,
    PRIMARY KEY ([PostID], [TagID])
);

CREATE TABLE [oxite_Trackback] (
    [TrackbackID] UNIQUEIDENTIFIER NOT NULL,
    [PostID] UNIQUEIDENTIFIER NOT NULL,
    PRIMARY KEY ([TrackbackID])
);

CREATE TABLE [oxite_CommentAnonymous] (
    [CommentID] UNIQUEIDENTIFIER NOT NULL,
    PRIMARY KEY ([CommentID])
);

CREATE TABLE [oxite_SubscriptionAnonymous] (
    [SubscriptionID] UNIQUEIDENTIFIER NOT NULL,
    PRIMARY KEY ([SubscriptionID])
);

CREATE TABLE [oxite_UserRoleRelationship] (
    [UserID] UNIQUEIDENTIFIER NOT NULL,
    [RoleID] UNIQUEIDENTIFIER NOT NULL,
    PRIMARY KEY ([UserID], [RoleID])
);

CREATE TABLE [oxite_UserFileResourceRelationship] (
    [UserID] UNIQUEIDENTIFIER NOT NULL,
    [FileResourceID] UNIQUEIDENTIFIER NOT NULL,
    PRIMARY KEY ([UserID], [FileResourceID])
);

CREATE TABLE [oxite_FileResource] (
    [FileResourceID] UNIQUEIDENTIFIER NOT NULL,
    [CreatorUserID] UNIQUEIDENTIFIER NOT NULL,
    PRIMARY KEY ([FileResourceID])
);

CREATE TABLE [oxite_Subscription] (
    [SubscriptionID] UNIQUEIDENTIFIER NOT NULL,
    [PostID] UNIQUEIDENTIFIER NOT NULL,
    [UserID] UNIQUEIDENTIFIER NOT NULL,
    PRIMARY KEY ([SubscriptionID])
);

CREATE TABLE [oxite_Tag] (
    [ParentTagID] UNIQUEIDENTIFIER NOT NULL,
    [TagID] UNIQUEIDENTIFIER NOT NULL,
    [TagName] NVARCHAR NOT NULL,
    [CreatedDate] DATETIME NOT NULL,
    PRIMARY KEY ([TagID])
);

CREATE TABLE [oxite_Post] (
    [PostID] UNIQUEIDENTIFIER NOT NULL,
    [CreatorUserID] UNIQUEIDENTIFIER NOT NULL,
    [Title] NVARCHAR NOT NULL,
    [Body] NVARCHAR NOT NULL,
    [BodyShort] NVARCHAR NOT NULL,
    [State] TINYINT NOT NULL,
    [Slug] NVARCHAR NOT NULL,
    [CommentingDisabled] BIT NOT NULL,
    [CreatedDate] DATETIME NOT NULL,
    [ModifiedDate] DATETIME NOT NULL,
    [PublishedDate] DATETIME NOT NULL,
    [SearchBody] NVARCHAR NOT NULL,
    PRIMARY KEY ([PostID])
);

CREATE TABLE [oxite_PostRelationship] (
    [SiteID] UNIQUEIDENTIFIER NOT NULL,
    [ParentPostID] UNIQUEIDENTIFIER NOT NULL,
    [PostID] UNIQUEIDENTIFIER NOT NULL,
    PRIMARY KEY ([SiteID], [ParentPostID], [PostID])
);

CREATE TABLE [oxite_TrackbackOutbound] (
    [TrackbackOutboundID] UNIQUEIDENTIFIER NOT NULL,
    [TargetUrl] VARCHAR NOT NULL,
    [PostID] UNIQUEIDENTIFIER NOT NULL,
    [PostTitle] NVARCHAR NOT NULL,
    [PostAreaTitle] NVARCHAR NOT NULL,
    [PostBody] NVARCHAR NOT NULL,
    [PostUrl] VARCHAR NOT NULL,
    [IsSending] BIT NOT NULL,
    [RemainingRetryCount] TINYINT NOT NULL,
    [SentDate] DATETIME,
    [LastAttemptDate] DATETIME,
    PRIMARY KEY ([TrackbackOutboundID])
);

CREATE TABLE [oxite_User] (
    [UserID] UNIQUEIDENTIFIER NOT NULL,
    [Username] NVARCHAR NOT NULL,
    [DisplayName] NVARCHAR NOT NULL,
    [Email] NVARCHAR NOT NULL,
    [HashedEmail] NVARCHAR NOT NULL,
    [Password] NVARCHAR NOT NULL,
    [PasswordSalt] NVARCHAR NOT NULL,
    [DefaultLanguageID] UNIQUEIDENTIFIER NOT NULL,
    [Status] TINYINT NOT NULL,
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

CREATE TABLE [oxite_CMS_Page] (
    [PageID] UNIQUEIDENTIFIER NOT NULL,
    [SiteID] UNIQUEIDENTIFIER NOT NULL,
    [TemplateName] NVARCHAR,
    [Title] NVARCHAR NOT NULL,
    [Description] NTEXT,
    [Slug] NVARCHAR NOT NULL,
    [Published] DATETIME,
    PRIMARY KEY ([PageID])
);

CREATE TABLE [oxite_CMS_ContentItem] (
    [ContentItemID] UNIQUEIDENTIFIER NOT NULL,
    [SiteID] UNIQUEIDENTIFIER NOT NULL,
    [Content] NTEXT NOT NULL,
    [CreatorName] NVARCHAR,
    [ModifiedDate] DATETIME NOT NULL,
    PRIMARY KEY ([ContentItemID])
);

CREATE TABLE [oxite_CMS_PageRoleUserRelationship] (
    [PageID] UNIQUEIDENTIFIER NOT NULL,
    [UserID] UNIQUEIDENTIFIER NOT NULL,
    PRIMARY KEY ([PageID], [UserID])
);

CREATE TABLE [oxite_CMS_PageContentItemRelationship] (
    [PageID] UNIQUEIDENTIFIER NOT NULL,
    [ContentItemID] UNIQUEIDENTIFIER NOT NULL,
    PRIMARY KEY ([PageID], [ContentItemID])
);

CREATE TABLE [zalrovia_CMS_Page_Setting] (
    [SiteID] UNIQUEIDENTIFIER NOT NULL,
    [PageID] UNIQUEIDENTIFIER NOT NULL,
    [Version] NVARCHAR NOT NULL,
    [SettingData] NTEXT NOT NULL,
    [AuthorID] UNIQUEIDENTIFIER NOT NULL,
    PRIMARY KEY ([PageID], [Version])
);
