namespace ObteVel.ServiceReference {
    #pragma warning disable 1591
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference.IWelranoWcfService")]
    public interface IWelranoWcfService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/GetData", ReplyAction="http://tempuri.org/IWelranoWcfService/GetDataResponse")]
        string GetData(int value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/GetData", ReplyAction="http://tempuri.org/IWelranoWcfService/GetDataResponse")]
        System.Threading.Tasks.Task<string> GetDataAsync(int value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/GetDataUsingDataContract", ReplyAction="http://tempuri.org/IWelranoWcfService/GetDataUsingDataContractResponse")]
        CompositeType GetDataUsingDataContract(CompositeType composite);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/GetDataUsingDataContract", ReplyAction="http://tempuri.org/IWelranoWcfService/GetDataUsingDataContractResponse")]
        System.Threading.Tasks.Task<CompositeType> GetDataUsingDataContractAsync(CompositeType composite);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/HelloWorld", ReplyAction="http://tempuri.org/IWelranoWcfService/HelloWorldResponse")]
        string HelloWorld();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/HelloWorld", ReplyAction="http://tempuri.org/IWelranoWcfService/HelloWorldResponse")]
        System.Threading.Tasks.Task<string> HelloWorldAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/GetAgeList", ReplyAction="http://tempuri.org/IWelranoWcfService/GetAgeListResponse")]
        Age[] GetAgeList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/GetAgeList", ReplyAction="http://tempuri.org/IWelranoWcfService/GetAgeListResponse")]
        System.Threading.Tasks.Task<Age[]> GetAgeListAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/GetGenderList", ReplyAction="http://tempuri.org/IWelranoWcfService/GetGenderListResponse")]
        Gender[] GetGenderList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/GetGenderList", ReplyAction="http://tempuri.org/IWelranoWcfService/GetGenderListResponse")]
        System.Threading.Tasks.Task<Gender[]> GetGenderListAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/GetCampaignTypeList", ReplyAction="http://tempuri.org/IWelranoWcfService/GetCampaignTypeListResponse")]
        CampaignType[] GetCampaignTypeList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/GetCampaignTypeList", ReplyAction="http://tempuri.org/IWelranoWcfService/GetCampaignTypeListResponse")]
        System.Threading.Tasks.Task<CampaignType[]> GetCampaignTypeListAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/GetCampaignList", ReplyAction="http://tempuri.org/IWelranoWcfService/GetCampaignListResponse")]
        Campaign[] GetCampaignList(string CampaignTypeValue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/GetCampaignList", ReplyAction="http://tempuri.org/IWelranoWcfService/GetCampaignListResponse")]
        System.Threading.Tasks.Task<Campaign[]> GetCampaignListAsync(string CampaignTypeValue);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IWelranoWcfService/GetGroupList", ReplyAction = "http://tempuri.org/IWelranoWcfService/GetGroupListResponse")]
        CampaignGroup[] GetGroupList(string CampaignGuid);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IWelranoWcfService/GetGroupList", ReplyAction = "http://tempuri.org/IWelranoWcfService/GetGroupListResponse")]
        System.Threading.Tasks.Task<CampaignGroup[]> GetGroupListAsync(string CampaignGuid);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IWelranoWcfService/GetTermsAndConditions", ReplyAction = "http://tempuri.org/IWelranoWcfService/GetTermsAndConditionsResponse")]
        string GetTermsAndConditions(string CampaignGuid);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IWelranoWcfService/GetTermsAndConditions", ReplyAction = "http://tempuri.org/IWelranoWcfService/GetTermsAndConditionsResponse")]
        System.Threading.Tasks.Task<string> GetTermsAndConditionsAsync(string CampaignGuid);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IWelranoWcfService/GetSongList", ReplyAction = "http://tempuri.org/IWelranoWcfService/GetSongListResponse")]
        Song[] GetSongList(string CampaignGuid, string GroupGuid);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IWelranoWcfService/GetSongList", ReplyAction = "http://tempuri.org/IWelranoWcfService/GetSongListResponse")]
        System.Threading.Tasks.Task<Song[]> GetSongListAsync(string CampaignGuid, string GroupGuid);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IWelranoWcfService/ApplyCampaign", ReplyAction = "http://tempuri.org/IWelranoWcfService/ApplyCampaignResponse")]
        string ApplyCampaign(string FirstName, string LastName, string EnglishName, string AgeRange, string Gender, string Occupation, string LandLineCountryCode, string LandLineAreaCode, string LandLine, string MobileCountryCode, string Mobile, string FaxCountryCode, string FaxAreaCode, string Fax, string Email, string Country, string Province, string City, string Street1, string Street2, string Street3, string CampaignType, string Campaign, string Group, string Song1, string Song2, string Song3, string Dealer, string Branch, string SubjectsToTeach,string TutorName,string OrganizationName, string DateOfBirth, string Nationality, string IdCardNumber, string CurrentSchoolName, string CurrentMusicTeacherName, string NameOfSchoolInThreeYears, string NameOfTeacherInThreeYears, string WonAwards, string PerformanceExperience);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IWelranoWcfService/ApplyCampaign", ReplyAction = "http://tempuri.org/IWelranoWcfService/ApplyCampaignResponse")]
        System.Threading.Tasks.Task<string> ApplyCampaignAsync(string FirstName, string LastName, string EnglishName, string AgeRange, string Gender, string Occupation, string LandLineCountryCode, string LandLineAreaCode, string LandLine, string MobileCountryCode, string Mobile, string FaxCountryCode, string FaxAreaCode, string Fax, string Email, string Country, string Province, string City, string Street1, string Street2, string Street3, string CampaignType, string Campaign, string Group, string Song1, string Song2, string Song3, string Dealer, string Branch, string SubjectsToTeach, string TutorName, string OrganizationName, string DateOfBirth, string Nationality, string IdCardNumber, string CurrentSchoolName, string CurrentMusicTeacherName, string NameOfSchoolInThreeYears, string NameOfTeacherInThreeYears, string WonAwards, string PerformanceExperience);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IWelranoWcfService/GetCampaignLeadList", ReplyAction = "http://tempuri.org/IWelranoWcfService/GetCampaignLeadListResponse")]
        CampaignLead[] GetCampaignLeadList(string id,string type);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IWelranoWcfService/GetCampaignLeadList", ReplyAction = "http://tempuri.org/IWelranoWcfService/GetCampaignLeadListResponse")]
        System.Threading.Tasks.Task<CampaignLead[]> GetCampaignLeadListAsync(string id, string type);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IWelranoWcfService/PayCampaignLead", ReplyAction = "http://tempuri.org/IWelranoWcfService/PayCampaignLeadResponse")]
        void PayCampaignLead(string guid);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IWelranoWcfService/PayCampaignLead", ReplyAction = "http://tempuri.org/IWelranoWcfService/PayCampaignLeadResponse")]
        System.Threading.Tasks.Task PayCampaignLeadAsync(string guid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/CheckCaseInfo", ReplyAction="http://tempuri.org/IWelranoWcfService/CheckCaseInfoResponse")]
        CaseInfo[] CheckCaseInfo(string caseid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/CheckCaseInfo", ReplyAction="http://tempuri.org/IWelranoWcfService/CheckCaseInfoResponse")]
        System.Threading.Tasks.Task<CaseInfo[]> CheckCaseInfoAsync(string caseid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/CreateEvaluation", ReplyAction="http://tempuri.org/IWelranoWcfService/CreateEvaluationResponse")]
        string CreateEvaluation(string caseguid, string evadate, string isontime, string isworkingcard, string isworkingclothes, string iscarefurniture, string isenoughcheck, string issaymain, string issaycont, string isleavecontact, string serviceattitude, string customeropinion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/CreateEvaluation", ReplyAction="http://tempuri.org/IWelranoWcfService/CreateEvaluationResponse")]
        System.Threading.Tasks.Task<string> CreateEvaluationAsync(string caseguid, string evadate, string isontime, string isworkingcard, string isworkingclothes, string iscarefurniture, string isenoughcheck, string issaymain, string issaycont, string isleavecontact, string serviceattitude, string customeropinion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/CreateCase", ReplyAction="http://tempuri.org/IWelranoWcfService/CreateCaseResponse")]
        string CreateCase(string subject, string customername, string serialno, string product, string customerrequest, string telephone);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/CreateCase", ReplyAction="http://tempuri.org/IWelranoWcfService/CreateCaseResponse")]
        System.Threading.Tasks.Task<string> CreateCaseAsync(string subject, string customername, string serialno, string product, string customerrequest, string telephone);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/CreateRegistration", ReplyAction="http://tempuri.org/IWelranoWcfService/CreateRegistrationResponse")]
        string CreateRegistration(string owner, string customer, string mobile, string country, string postcode, string province, string district1, string district2, string address1, string address2, string address3, string email, string wechat, string facebook, string productgroup, string brand, string modelno, string color, string serialno, string dealer, string orderno, string purchasedate, string new_country, string new_province, string new_district1, string promotion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/CreateRegistration", ReplyAction="http://tempuri.org/IWelranoWcfService/CreateRegistrationResponse")]
        System.Threading.Tasks.Task<string> CreateRegistrationAsync(string owner, string customer, string mobile, string country, string postcode, string province, string district1, string district2, string address1, string address2, string address3, string email, string wechat, string facebook, string productgroup, string brand, string modelno, string color, string serialno, string dealer, string orderno, string purchasedate, string new_country, string new_province, string new_district1, string promotion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/GetCountryList", ReplyAction="http://tempuri.org/IWelranoWcfService/GetCountryListResponse")]
        Country[] GetCountryList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/GetCountryList", ReplyAction="http://tempuri.org/IWelranoWcfService/GetCountryListResponse")]
        System.Threading.Tasks.Task<Country[]> GetCountryListAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/GetProvinceList", ReplyAction="http://tempuri.org/IWelranoWcfService/GetProvinceListResponse")]
        Province[] GetProvinceList(string country);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/GetProvinceList", ReplyAction="http://tempuri.org/IWelranoWcfService/GetProvinceListResponse")]
        System.Threading.Tasks.Task<Province[]> GetProvinceListAsync(string country);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/GetDistrictList", ReplyAction="http://tempuri.org/IWelranoWcfService/GetDistrictListResponse")]
        District[] GetDistrictList(string country, string province);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/GetDistrictList", ReplyAction="http://tempuri.org/IWelranoWcfService/GetDistrictListResponse")]
        System.Threading.Tasks.Task<District[]> GetDistrictListAsync(string country, string province);
    }
    #pragma warning restore 1591
}
