-- Schema of the lookups database (Lookups.sdf), as the SQL text of DataAccess reads it.
-- Column types give the .NET types callers read: INT Int32, BIT Boolean (0/1), FLOAT Double,
-- NVARCHAR String (compared ignoring case, as SQL CE does), DATETIME DateTime, IMAGE byte[].

CREATE TABLE ACICastInPlace (
    ID INT PRIMARY KEY,
    AnchorID INT,
    BaseMaterialID INT,
    HefMax FLOAT,
    HefMin FLOAT
);
CREATE TABLE ACICastInPlaceInsertLink (
    ACICastInPlaceID INT,
    InsertID INT
);
CREATE TABLE ACIChemical (
    ID INT PRIMARY KEY,
    AlphaSeismic FLOAT,
    AnchorID INT,
    BaseMaterialID INT,
    [DLS,N,T1] FLOAT,
    [DLS,V] FLOAT,
    DrillBitID INT,
    EdgeMin FLOAT,
    EdgeMinReduced FLOAT,
    FactorK7 FLOAT,
    KcCracked FLOAT,
    KcCrackedMetric FLOAT,
    KcUncracked FLOAT,
    KcUncrackedMetric FLOAT,
    nExpCr FLOAT,
    nExpUncr FLOAT,
    ShortTermLF1 FLOAT,
    ShortTermLF2 FLOAT,
    ShortTermLF3 FLOAT,
    SpacingMin FLOAT,
    TempRange1ID INT,
    TempRange2ID INT,
    TempRangeID3 INT,
    TempRangeID4 INT,
    [ULS,N,T1] FLOAT,
    [ULS,V] FLOAT
);
CREATE TABLE ACIChemicalBond (
    ID INT PRIMARY KEY,
    ACIChemicalID INT,
    Category INT,
    CcrSP FLOAT,
    GammaInstNcr FLOAT,
    GammaInstNuncr FLOAT,
    GammaInstVconc FLOAT,
    HefMax FLOAT,
    HefMin FLOAT,
    HoleConditionID INT,
    Phi FLOAT,
    TauCrackedT1 FLOAT,
    TauCrackedT2 FLOAT,
    TauCrackedT3 FLOAT,
    TauCrackedT4 FLOAT,
    TauSeisT1C1 FLOAT,
    TauSeisT1C2 FLOAT,
    TauSeisT2C1 FLOAT,
    TauSeisT2C2 FLOAT,
    TauSeisT3C1 FLOAT,
    TauSeisT3C2 FLOAT,
    TauSeisT4C1 FLOAT,
    TauSeisT4C2 FLOAT,
    TauUnCrackedT1 FLOAT,
    TauUnCrackedT2 FLOAT,
    TauUnCrackedT3 FLOAT,
    TauUncrackedT4 FLOAT
);
CREATE TABLE ACIChemicalComparision (
    ACIChemicalIDBraterio INT,
    ACIChemicalIDOther INT,
    InsertID INT
);
CREATE TABLE ACIChemicalInsertLink (
    ACIChemicalID INT,
    AlphaSeismicV FLOAT,
    AlphaSeismicVC2 FLOAT,
    InsertID INT
);
CREATE TABLE ACIChemicalPIR (
    ID INT PRIMARY KEY,
    AnchorID INT,
    BarDiameter FLOAT,
    CCMin FLOAT,
    DrillBitID INT
);
CREATE TABLE ACIChemicalPIRInsertLink (
    ACIChemicalPIRID INT,
    InsertID INT
);
CREATE TABLE ACIMechanical (
    ID INT PRIMARY KEY,
    Abrg FLOAT,
    AnchorID INT,
    AseN FLOAT,
    AseV FLOAT,
    DrillBitID INT,
    IsDuctile BIT,
    MaterialID INT,
    MaterialSteelID INT,
    PsiCN FLOAT,
    PsiCP FLOAT,
    SettingAccessoryID INT
);
CREATE TABLE ACIMechanicalDeck (
    ID INT PRIMARY KEY,
    ACIMechanicalEmbedmentID INT,
    BaseMaterialID INT,
    Clearance FLOAT,
    Cmin FLOAT,
    CminF FLOAT,
    DeckSize FLOAT,
    Hmin FLOAT,
    HoleLocationID INT,
    NpCr FLOAT,
    NpEq FLOAT,
    NpUncr FLOAT,
    SminC FLOAT,
    Vsa FLOAT,
    VsaEq FLOAT
);
CREATE TABLE ACIMechanicalEmbedment (
    ID INT PRIMARY KEY,
    ACIMechanicalID INT,
    AnchorLength FLOAT,
    AnchorLengthEffective FLOAT,
    Category INT,
    EmbedmentEffective FLOAT,
    EmbedmentNominal FLOAT,
    FactorK7 FLOAT,
    FutaN FLOAT,
    FyaN FLOAT,
    GammaInstMcCr FLOAT,
    GammaInstMcUncr FLOAT,
    GammaInstMpCr FLOAT,
    GammaInstMpUncr FLOAT,
    GammaInstMspCr FLOAT,
    GammaInstMspUncr FLOAT,
    GammaInstVconc FLOAT,
    GammaMsN FLOAT,
    GammaMsV FLOAT,
    HoleDepth FLOAT,
    InstallationTorque FLOAT,
    Kcr FLOAT,
    KcrMetric FLOAT,
    Kuncr FLOAT,
    KuncrMetric FLOAT,
    M0Rks FLOAT,
    nExp FLOAT,
    Nsa FLOAT
);
CREATE TABLE ACIMechanicalEmbedmentComparision (
    ACIMechanicalEmbedmentIdBraterio INT,
    ACIMechanicalEmbedmentIdOther INT
);
CREATE TABLE ACIMechanicalInsertLink (
    ACIMechanicalID INT,
    AlphaSeismicV FLOAT,
    InsertID INT
);
CREATE TABLE ACIMechanicalMaterial (
    ID INT PRIMARY KEY,
    ACIMechanicalEmbedmentID INT,
    AlphaGap FLOAT,
    BaseMaterialID INT,
    Cac FLOAT,
    CcrN FLOAT,
    CcrSP FLOAT,
    Clearance FLOAT,
    Cmin FLOAT,
    CminS FLOAT,
    DispDlsN FLOAT,
    DispDlsV FLOAT,
    DispUlsN FLOAT,
    DispUlsV FLOAT,
    FutaV FLOAT,
    FyaV FLOAT,
    Hmin FLOAT,
    NpCr FLOAT,
    NpEq FLOAT,
    NpEqC2 FLOAT,
    NpUncr FLOAT,
    ScrN FLOAT,
    ScrSP FLOAT,
    Smin FLOAT,
    SminC FLOAT,
    TestStrength FLOAT,
    Vsa FLOAT,
    VsaEq FLOAT,
    VsaEqC2 FLOAT
);
CREATE TABLE ACITauTempRange (
    ID INT PRIMARY KEY,
    LongTermTemp FLOAT,
    ShortTermTemp FLOAT
);
CREATE TABLE Album (
    AlbumId INT,
    Title NVARCHAR COLLATE NOCASE
);
CREATE TABLE Anchor (
    ID INT PRIMARY KEY,
    AnchorDiameter FLOAT,
    AnchorDiameterFixture FLOAT,
    AnchorDiameterInsert FLOAT,
    AnchorDisplaySize NVARCHAR COLLATE NOCASE,
    AnchorFamilyID INT,
    ConnectionStyleID INT,
    InteractionExponet FLOAT,
    IsAnchorActive BIT,
    IsAnchorCrackApproved BIT,
    IsClampingRequired BIT,
    IsFlushMounted BIT,
    IsPrePositioned BIT,
    IsStandoffPermitted BIT,
    IsThroughFixtured BIT
);
CREATE TABLE AnchorApprovalLink (
    AnchorID INT,
    ApprovalID INT,
    DesignTypeID INT
);
CREATE TABLE AnchorBrand (
    ID INT PRIMARY KEY,
    AnchorBrandName NVARCHAR COLLATE NOCASE,
    IsAnchorBrandActive BIT
);
CREATE TABLE AnchorBrandAnchorFamilyLink (
    AnchorBrandID INT,
    AnchorFamilyID INT
);
CREATE TABLE AnchorFamily (
    ID INT PRIMARY KEY,
    AnchorFamilyName NVARCHAR COLLATE NOCASE,
    AnchorGroupID INT,
    AnchorTypeID INT,
    DisplayOrder INT,
    ImageforTS INT,
    ImageID INT,
    IsAnchorFamilyActive BIT,
    IsBendingAllowed BIT
);
CREATE TABLE AnchorFamilyBaseMaterialStrength (
    AnchorFamilyID INT,
    NonSeismicStrengthMax FLOAT,
    NonSeismicStrengthMin FLOAT,
    SeismicStrengthMax FLOAT,
    SeismicStrengthMin FLOAT
);
CREATE TABLE AnchorFamilyBrandSpecLink (
    AnchorBrandID INT,
    AnchorFamilyID INT,
    IsActive BIT,
    SpecificationID INT
);
CREATE TABLE AnchorGroup (
    ID INT PRIMARY KEY,
    AnchorGroupName NVARCHAR COLLATE NOCASE
);
CREATE TABLE AnchorPatterns (
    ID INT PRIMARY KEY,
    AnchorCount INT,
    DisplayOrder INT,
    Image IMAGE,
    IsBME BIT,
    Type NVARCHAR COLLATE NOCASE
);
CREATE TABLE AnchorType (
    ID INT PRIMARY KEY,
    AnchorTypeName NVARCHAR COLLATE NOCASE
);
CREATE TABLE Approval (
    ID INT PRIMARY KEY,
    ApprovalDateRevision DATETIME,
    ApprovalEndDate DATETIME,
    ApprovalReportNumber NVARCHAR COLLATE NOCASE,
    ApprovalReportTitle NVARCHAR COLLATE NOCASE,
    ApprovalStartDate DATETIME,
    BaseMaterialID INT,
    OrganizationID INT
);
CREATE TABLE Artist (
    ArtistId INT,
    Name NVARCHAR COLLATE NOCASE
);
CREATE TABLE BaseCondition (
    ID INT PRIMARY KEY,
    CoverBase FLOAT,
    CoverEdge FLOAT,
    Type NVARCHAR COLLATE NOCASE
);
CREATE TABLE BaseMaterial (
    ID INT PRIMARY KEY,
    BaseMaterialName NVARCHAR COLLATE NOCASE,
    MaterialClassID INT
);
CREATE TABLE BaseMaterialForm (
    ID INT PRIMARY KEY,
    DisplayOrder INT,
    FluteDepth FLOAT,
    FluteSpan FLOAT,
    FluteWidthLower FLOAT,
    FluteWidthUpper FLOAT,
    Image IMAGE,
    IsCBP BIT,
    ISEnabled BIT,
    IsSODM BIT,
    Type NVARCHAR COLLATE NOCASE
);
CREATE TABLE BaseMaterialState (
    ID INT PRIMARY KEY,
    DisplayOrder INT,
    ImageID INT,
    TranslationMenuID INT
);
CREATE TABLE Coating (
    ID INT PRIMARY KEY,
    CoatingDescription NVARCHAR COLLATE NOCASE,
    SpecificationID INT
);
CREATE TABLE ConnectionStyle (
    ID INT PRIMARY KEY,
    ConnectionStyleName NVARCHAR COLLATE NOCASE
);
CREATE TABLE Country (
    CountryId INT,
    CountryName NVARCHAR COLLATE NOCASE
);
CREATE TABLE DesignAnalytics (
    ApplicationName NVARCHAR COLLATE NOCASE,
    CompareID NVARCHAR COLLATE NOCASE,
    CreatedOn DATETIME,
    DesignFile IMAGE,
    DesignFileId NVARCHAR COLLATE NOCASE,
    DesignFileName NVARCHAR COLLATE NOCASE,
    DesignLanguage NVARCHAR COLLATE NOCASE,
    FileAnalyticsID NVARCHAR COLLATE NOCASE,
    IsRead INT,
    IsTesting BIT,
    TriggerPoint INT,
    UpdatedOn DATETIME,
    UserId NVARCHAR COLLATE NOCASE
);
CREATE TABLE DesignClass1 (
    ID INT PRIMARY KEY,
    DisplayOrder INT,
    Name NVARCHAR COLLATE NOCASE
);
CREATE TABLE DesignClass2 (
    ID INT PRIMARY KEY,
    DisplayOrder INT,
    Name NVARCHAR COLLATE NOCASE
);
CREATE TABLE DesignType (
    ID INT PRIMARY KEY
);
CREATE TABLE DesignTypeSpecificationLink (
    DesignTypeID INT,
    SpecificationID INT
);
CREATE TABLE DrillBit (
    ID INT PRIMARY KEY,
    DrillBitName NVARCHAR COLLATE NOCASE,
    DrillingMethodID INT,
    LengthMax FLOAT,
    NominalDiameter FLOAT
);
CREATE TABLE DrillingMethod (
    ID INT PRIMARY KEY,
    DisplayOrder INT,
    ImageID INT,
    IsCBP BIT,
    IsEnabled BIT,
    IsPIR BIT,
    IsSoffit BIT,
    Method NVARCHAR COLLATE NOCASE
);
CREATE TABLE Edge (
    ID INT PRIMARY KEY,
    EdgeType NVARCHAR COLLATE NOCASE
);
CREATE TABLE EdgeSpecificationLink (
    EdgeID INT,
    SpecificationID INT
);
CREATE TABLE EquipmentShapes (
    ID INT PRIMARY KEY,
    Height FLOAT,
    Image IMAGE,
    Length FLOAT,
    Name NVARCHAR COLLATE NOCASE,
    Radius FLOAT,
    Width FLOAT
);
CREATE TABLE ErrorMessage (
    ID INT PRIMARY KEY,
    English NVARCHAR COLLATE NOCASE,
    ErrorMessageName NVARCHAR COLLATE NOCASE
);
CREATE TABLE ExposureClasses (
    ID INT PRIMARY KEY,
    Name NVARCHAR COLLATE NOCASE
);
CREATE TABLE HeadNut (
    NutGeometryID INT,
    NutID INT PRIMARY KEY
);
CREATE TABLE HeadNutFamily (
    NutFamilyID INT PRIMARY KEY
);
CREATE TABLE HeadNutGeometry (
    NutFamilyID INT,
    NutGeometryID INT PRIMARY KEY,
    NutHeight FLOAT,
    WidthAcrossCorners FLOAT,
    WidthAcrossFlats FLOAT
);
CREATE TABLE HoleCondition (
    ID INT PRIMARY KEY,
    HoleConditionName NVARCHAR COLLATE NOCASE,
    ImageID INT
);
CREATE TABLE HoleConditionSpecificationLink (
    HoleConditionID INT,
    SpecificationID INT
);
CREATE TABLE HoleLocation (
    HoleLocationID INT PRIMARY KEY,
    HoleLocationName NVARCHAR COLLATE NOCASE,
    IsDeck BIT,
    IsEnabled BIT,
    IsSlab BIT
);
CREATE TABLE [Image] (
    ID INT PRIMARY KEY,
    Image IMAGE
);
CREATE TABLE [Insert] (
    ID INT PRIMARY KEY,
    CoatingID INT,
    InsertGeometryID INT,
    MaterialSteelID INT
);
CREATE TABLE InsertFamily (
    ID INT PRIMARY KEY,
    ImageID INT,
    InsertFamilyName NVARCHAR COLLATE NOCASE
);
CREATE TABLE InsertGeometry (
    ID INT PRIMARY KEY,
    BearingArea FLOAT,
    DisplayNominalDiameter NVARCHAR COLLATE NOCASE,
    DistanceAD FLOAT,
    DistanceAH FLOAT,
    DistanceC FLOAT,
    DistanceCMax FLOAT,
    DistanceCMin FLOAT,
    DistanceF FLOAT,
    DistanceFMax FLOAT,
    DistanceFMin FLOAT,
    DistanceH FLOAT,
    DistanceHMax FLOAT,
    DistanceHMin FLOAT,
    EffectiveSteelArea FLOAT,
    InsertFamilyID INT,
    NominalDiameter FLOAT,
    ThreadsPerInch FLOAT
);
CREATE TABLE InsertNutWasherLink (
    InsertId INT,
    NutID INT,
    WasherID INT
);
CREATE TABLE InstallationDirection (
    ID INT PRIMARY KEY,
    DisplayOrder INT,
    ImageID INT,
    Type NVARCHAR COLLATE NOCASE
);
CREATE TABLE Label (
    ID INT PRIMARY KEY,
    English NVARCHAR COLLATE NOCASE,
    LabelName NVARCHAR COLLATE NOCASE
);
CREATE TABLE LoadCombination (
    ID INT PRIMARY KEY,
    DisplayOrder INT,
    Type NVARCHAR COLLATE NOCASE
);
CREATE TABLE LoadCombinationSpecificationLink (
    LoadCombinationID INT,
    SpecificationID INT
);
CREATE TABLE LoadCondition (
    ID INT PRIMARY KEY,
    Condition NVARCHAR COLLATE NOCASE
);
CREATE TABLE LoadConditionSpecificationLink (
    DisplayOrder INT,
    LoadConditionID INT,
    SpecificationID INT
);
CREATE TABLE Material (
    ID INT PRIMARY KEY,
    DisplayOrder INT,
    ImageID INT,
    MaterialClassID INT,
    MaterialType NVARCHAR COLLATE NOCASE,
    StrengthMaximum FLOAT,
    StrengthMaximumCENAS FLOAT,
    StrengthMinimum FLOAT,
    StrengthMinimumCENAS FLOAT,
    TranslationMenuID INT
);
CREATE TABLE MaterialCategory (
    ID INT PRIMARY KEY
);
CREATE TABLE MaterialClass (
    ID INT PRIMARY KEY,
    MaterialCategoryID INT,
    MaterialClassName NVARCHAR COLLATE NOCASE
);
CREATE TABLE MaterialSteel (
    ID INT PRIMARY KEY,
    IsBrittle BIT,
    MaterialClassID INT,
    MaterialGrade NVARCHAR COLLATE NOCASE,
    MaterialID INT,
    MaterialtypeID INT,
    MaterialUltimate FLOAT,
    MaterialYield FLOAT,
    SpecificationID INT
);
CREATE TABLE MaterialType (
    ID INT PRIMARY KEY,
    MaterialTypeName NVARCHAR COLLATE NOCASE
);
CREATE TABLE MechanicalNutWasherLink (
    ACIMechanicalID INT,
    NutID INT,
    WasherID INT
);
CREATE TABLE Organization (
    ID INT PRIMARY KEY,
    DisplayOrder INT,
    OrganizationAbbreviation NVARCHAR COLLATE NOCASE
);
CREATE TABLE PlateShape (
    ID INT PRIMARY KEY,
    DefaultSize FLOAT,
    DisplayOrder INT,
    Image IMAGE,
    Length FLOAT,
    Radius FLOAT,
    Shape NVARCHAR COLLATE NOCASE,
    Width FLOAT
);
CREATE TABLE Profile (
    ID INT PRIMARY KEY,
    DiameterInside FLOAT,
    DiameterInsideM FLOAT,
    DiameterOutside FLOAT,
    DiameterOutsideM FLOAT,
    Height FLOAT,
    HeightM FLOAT,
    K FLOAT,
    K1 FLOAT,
    K1M FLOAT,
    KM FLOAT,
    MemberNameImperial NVARCHAR COLLATE NOCASE,
    MemberNameMetric NVARCHAR COLLATE NOCASE,
    ProfileFamilyID INT,
    ThicknessFlange FLOAT,
    ThicknessFlangeM FLOAT,
    ThicknessWall FLOAT,
    ThicknessWallM FLOAT,
    ThicknessWeb FLOAT,
    ThicknessWebM FLOAT,
    Width FLOAT,
    WidthM FLOAT
);
CREATE TABLE ProfileFamily (
    ID INT PRIMARY KEY,
    DisplayOrder INT,
    ImageID INT,
    IsActive BIT,
    ProfileFamilyDescription NVARCHAR COLLATE NOCASE,
    ProfileFamilyName NVARCHAR COLLATE NOCASE
);
CREATE TABLE ProfileFamilySpecificationLink (
    ProfileFamilyID INT,
    SpecificationID INT
);
CREATE TABLE ReinforcementLocationFactor (
    ID INT PRIMARY KEY,
    DisplayOrder INT,
    Factor FLOAT
);
CREATE TABLE Revision (
    TableName NVARCHAR COLLATE NOCASE,
    Version FLOAT
);
CREATE TABLE SeismicConditionN (
    ID INT PRIMARY KEY,
    DisplayOrder INT,
    ImageID INT,
    SpecificationId INT,
    Type NVARCHAR COLLATE NOCASE
);
CREATE TABLE SeismicConditionV (
    ID INT PRIMARY KEY,
    DisplayOrder INT,
    ImageID INT,
    SpecificationId INT,
    Type NVARCHAR COLLATE NOCASE
);
CREATE TABLE SettingAccessory (
    ID INT PRIMARY KEY
);
CREATE TABLE SpacingTensionShear (
    ID INT PRIMARY KEY,
    Type NVARCHAR COLLATE NOCASE
);
CREATE TABLE SpacingTensionShearSpecificationLink (
    SpacingTensionShearID INT,
    SpecificationID INT
);
CREATE TABLE Specification (
    ID INT PRIMARY KEY,
    OrganizationID INT,
    SpecificationName NVARCHAR COLLATE NOCASE,
    SpecificationRating INT,
    SpecificationType NVARCHAR COLLATE NOCASE
);
CREATE TABLE StandOffs (
    ID INT PRIMARY KEY,
    DisplayOrder INT,
    ImageID INT,
    Type NVARCHAR COLLATE NOCASE
);
CREATE TABLE SurfaceTypes (
    ID INT PRIMARY KEY,
    Name NVARCHAR COLLATE NOCASE
);
CREATE TABLE TemperatureRange (
    ID INT PRIMARY KEY,
    IsEnabled BIT,
    LongTermCelDisplay NVARCHAR COLLATE NOCASE,
    LongTermCelValue FLOAT,
    LongTermFDisplay NVARCHAR COLLATE NOCASE,
    LongTermFValue FLOAT,
    Range NVARCHAR COLLATE NOCASE,
    ShortTermCelDisplay NVARCHAR COLLATE NOCASE,
    ShortTermCelValue FLOAT,
    ShortTermFDisplay NVARCHAR COLLATE NOCASE,
    ShortTermFValue FLOAT
);
CREATE TABLE TopographyTypes (
    ID INT PRIMARY KEY,
    DisplayOrder INT,
    Name NVARCHAR COLLATE NOCASE
);
CREATE TABLE Translation (
    ID INT PRIMARY KEY,
    Chinese NVARCHAR COLLATE NOCASE,
    Czech NVARCHAR COLLATE NOCASE,
    Dutch NVARCHAR COLLATE NOCASE,
    English NVARCHAR COLLATE NOCASE,
    French NVARCHAR COLLATE NOCASE,
    German NVARCHAR COLLATE NOCASE,
    Italian NVARCHAR COLLATE NOCASE,
    Korean NVARCHAR COLLATE NOCASE,
    LookupID INT,
    Portuguese NVARCHAR COLLATE NOCASE,
    Russian NVARCHAR COLLATE NOCASE,
    Spanish NVARCHAR COLLATE NOCASE,
    TraditionalChinese NVARCHAR COLLATE NOCASE,
    TranslationLookupID INT
);
CREATE TABLE TranslationLookup (
    ID INT PRIMARY KEY,
    ColumnName NVARCHAR COLLATE NOCASE,
    LookupTableName NVARCHAR COLLATE NOCASE
);
CREATE TABLE TranslationMenu (
    Chinese NVARCHAR COLLATE NOCASE,
    Czech NVARCHAR COLLATE NOCASE,
    Dutch NVARCHAR COLLATE NOCASE,
    English NVARCHAR COLLATE NOCASE,
    French NVARCHAR COLLATE NOCASE,
    German NVARCHAR COLLATE NOCASE,
    Italian NVARCHAR COLLATE NOCASE,
    Korean NVARCHAR COLLATE NOCASE,
    Portuguese NVARCHAR COLLATE NOCASE,
    Russian NVARCHAR COLLATE NOCASE,
    Spanish NVARCHAR COLLATE NOCASE,
    TraditionalChinese NVARCHAR COLLATE NOCASE,
    TranslationMenuID INT PRIMARY KEY
);
CREATE TABLE Usage (
    ID INT PRIMARY KEY,
    DisplayOrder INT,
    Type NVARCHAR COLLATE NOCASE
);
CREATE TABLE Washer (
    WasherGeometryID INT,
    WasherID INT PRIMARY KEY
);
CREATE TABLE WasherFamily (
    WasherFamilyID INT PRIMARY KEY
);
CREATE TABLE WasherGeometry (
    WasherFamilyID INT,
    WasherGeometryID INT PRIMARY KEY,
    WasherOD FLOAT,
    WasherThickness FLOAT
);
