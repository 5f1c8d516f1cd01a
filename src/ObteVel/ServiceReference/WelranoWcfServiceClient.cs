namespace ObteVel.ServiceReference {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class WelranoWcfServiceClient : System.ServiceModel.ClientBase<ObteVel.ServiceReference.IWelranoWcfService>, ObteVel.ServiceReference.IWelranoWcfService {
        
        public WelranoWcfServiceClient() {
        }
        
        public WelranoWcfServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public WelranoWcfServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WelranoWcfServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WelranoWcfServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string GetData(int value) {
            return base.Channel.GetData(value);
        }
        
        public System.Threading.Tasks.Task<string> GetDataAsync(int value) {
            return base.Channel.GetDataAsync(value);
        }
        
        public ObteVel.ServiceReference.CompositeType GetDataUsingDataContract(ObteVel.ServiceReference.CompositeType composite) {
            return base.Channel.GetDataUsingDataContract(composite);
        }
        
        public System.Threading.Tasks.Task<ObteVel.ServiceReference.CompositeType> GetDataUsingDataContractAsync(ObteVel.ServiceReference.CompositeType composite) {
            return base.Channel.GetDataUsingDataContractAsync(composite);
        }
        
        public string HelloWorld() {
            return base.Channel.HelloWorld();
        }
        
        public System.Threading.Tasks.Task<string> HelloWorldAsync() {
            return base.Channel.HelloWorldAsync();
        }
        
        public ObteVel.ServiceReference.Age[] GetAgeList() {
            return base.Channel.GetAgeList();
        }
        
        public System.Threading.Tasks.Task<ObteVel.ServiceReference.Age[]> GetAgeListAsync() {
            return base.Channel.GetAgeListAsync();
        }
        
        public ObteVel.ServiceReference.Gender[] GetGenderList() {
            return base.Channel.GetGenderList();
        }
        
        public System.Threading.Tasks.Task<ObteVel.ServiceReference.Gender[]> GetGenderListAsync() {
            return base.Channel.GetGenderListAsync();
        }
        
        public ObteVel.ServiceReference.CampaignType[] GetCampaignTypeList() {
            return base.Channel.GetCampaignTypeList();
        }
        
        public System.Threading.Tasks.Task<ObteVel.ServiceReference.CampaignType[]> GetCampaignTypeListAsync() {
            return base.Channel.GetCampaignTypeListAsync();
        }
        
        public ObteVel.ServiceReference.Campaign[] GetCampaignList(string CampaignTypeValue) {
            return base.Channel.GetCampaignList(CampaignTypeValue);
        }
        
        public System.Threading.Tasks.Task<ObteVel.ServiceReference.Campaign[]> GetCampaignListAsync(string CampaignTypeValue) {
            return base.Channel.GetCampaignListAsync(CampaignTypeValue);
        }
        
        public ObteVel.ServiceReference.CampaignGroup[] GetGroupList(string CampaignGuid) {
            return base.Channel.GetGroupList(CampaignGuid);
        }
        
        public System.Threading.Tasks.Task<ObteVel.ServiceReference.CampaignGroup[]> GetGroupListAsync(string CampaignGuid) {
            return base.Channel.GetGroupListAsync(CampaignGuid);
        }
        
        public string GetTermsAndConditions(string CampaignGuid) {
            return base.Channel.GetTermsAndConditions(CampaignGuid);
        }
        
        public System.Threading.Tasks.Task<string> GetTermsAndConditionsAsync(string CampaignGuid) {
            return base.Channel.GetTermsAndConditionsAsync(CampaignGuid);
        }
        
        public ObteVel.ServiceReference.Song[] GetSongList(string CampaignGuid, string GroupGuid) {
            return base.Channel.GetSongList(CampaignGuid, GroupGuid);
        }
        
        public System.Threading.Tasks.Task<ObteVel.ServiceReference.Song[]> GetSongListAsync(string CampaignGuid, string GroupGuid) {
            return base.Channel.GetSongListAsync(CampaignGuid, GroupGuid);
        }
        
        public string ApplyCampaign(string FirstName, string LastName, string EnglishName, string AgeRange, string Gender, string Occupation, string LandLineCountryCode, string LandLineAreaCode, string LandLine, string MobileCountryCode, string Mobile, string FaxCountryCode, string FaxAreaCode, string Fax, string Email, string Country, string Province, string City, string Street1, string Street2, string Street3, string CampaignType, string Campaign, string Group, string Song1, string Song2, string Song3, string Dealer, string Branch, string SubjectsToTeach, string TutorName, string OrganizationName, string DateOfBirth, string Nationality, string IdCardNumber, string CurrentSchoolName, string CurrentMusicTeacherName, string NameOfSchoolInThreeYears, string NameOfTeacherInThreeYears, string WonAwards, string PerformanceExperience) {
            return base.Channel.ApplyCampaign(FirstName, LastName, EnglishName, AgeRange, Gender, Occupation, LandLineCountryCode, LandLineAreaCode, LandLine, MobileCountryCode, Mobile, FaxCountryCode, FaxAreaCode, Fax, Email, Country, Province, City, Street1, Street2, Street3, CampaignType, Campaign, Group, Song1, Song2, Song3, Dealer, Branch, SubjectsToTeach, TutorName, OrganizationName, DateOfBirth, Nationality, IdCardNumber, CurrentSchoolName, CurrentMusicTeacherName, NameOfSchoolInThreeYears, NameOfTeacherInThreeYears, WonAwards, PerformanceExperience);
        }
        
        public System.Threading.Tasks.Task<string> ApplyCampaignAsync(string FirstName, string LastName, string EnglishName, string AgeRange, string Gender, string Occupation, string LandLineCountryCode, string LandLineAreaCode, string LandLine, string MobileCountryCode, string Mobile, string FaxCountryCode, string FaxAreaCode, string Fax, string Email, string Country, string Province, string City, string Street1, string Street2, string Street3, string CampaignType, string Campaign, string Group, string Song1, string Song2, string Song3, string Dealer, string Branch, string SubjectsToTeach, string TutorName, string OrganizationName, string DateOfBirth, string Nationality, string IdCardNumber, string CurrentSchoolName, string CurrentMusicTeacherName, string NameOfSchoolInThreeYears, string NameOfTeacherInThreeYears, string WonAwards, string PerformanceExperience) {
            return base.Channel.ApplyCampaignAsync(FirstName, LastName, EnglishName, AgeRange, Gender, Occupation, LandLineCountryCode, LandLineAreaCode, LandLine, MobileCountryCode, Mobile, FaxCountryCode, FaxAreaCode, Fax, Email, Country, Province, City, Street1, Street2, Street3, CampaignType, Campaign, Group, Song1, Song2, Song3, Dealer, Branch, SubjectsToTeach, TutorName, OrganizationName, DateOfBirth, Nationality, IdCardNumber, CurrentSchoolName, CurrentMusicTeacherName, NameOfSchoolInThreeYears, NameOfTeacherInThreeYears, WonAwards, PerformanceExperience);
        }
        
        public ObteVel.ServiceReference.CampaignLead[] GetCampaignLeadList(string id, string type) {
            return base.Channel.GetCampaignLeadList(id, type);
        }
        
        public System.Threading.Tasks.Task<ObteVel.ServiceReference.CampaignLead[]> GetCampaignLeadListAsync(string id, string type) {
            return base.Channel.GetCampaignLeadListAsync(id, type);
        }
        
        public void PayCampaignLead(string guid) {
            base.Channel.PayCampaignLead(guid);
        }
        
        public System.Threading.Tasks.Task PayCampaignLeadAsync(string guid) {
            return base.Channel.PayCampaignLeadAsync(guid);
        }
        
        public ObteVel.ServiceReference.CaseInfo[] CheckCaseInfo(string caseid) {
            return base.Channel.CheckCaseInfo(caseid);
        }
        
        public System.Threading.Tasks.Task<ObteVel.ServiceReference.CaseInfo[]> CheckCaseInfoAsync(string caseid) {
            return base.Channel.CheckCaseInfoAsync(caseid);
        }
        
        public string CreateEvaluation(string caseguid, string evadate, string isontime, string isworkingcard, string isworkingclothes, string iscarefurniture, string isenoughcheck, string issaymain, string issaycont, string isleavecontact, string serviceattitude, string customeropinion) {
            return base.Channel.CreateEvaluation(caseguid, evadate, isontime, isworkingcard, isworkingclothes, iscarefurniture, isenoughcheck, issaymain, issaycont, isleavecontact, serviceattitude, customeropinion);
        }
        
        public System.Threading.Tasks.Task<string> CreateEvaluationAsync(string caseguid, string evadate, string isontime, string isworkingcard, string isworkingclothes, string iscarefurniture, string isenoughcheck, string issaymain, string issaycont, string isleavecontact, string serviceattitude, string customeropinion) {
            return base.Channel.CreateEvaluationAsync(caseguid, evadate, isontime, isworkingcard, isworkingclothes, iscarefurniture, isenoughcheck, issaymain, issaycont, isleavecontact, serviceattitude, customeropinion);
        }
        
        public string CreateCase(string subject, string customername, string serialno, string product, string customerrequest, string telephone) {
            return base.Channel.CreateCase(subject, customername, serialno, product, customerrequest, telephone);
        }
        
        public System.Threading.Tasks.Task<string> CreateCaseAsync(string subject, string customername, string serialno, string product, string customerrequest, string telephone) {
            return base.Channel.CreateCaseAsync(subject, customername, serialno, product, customerrequest, telephone);
        }
        
        public string CreateRegistration(string owner, string customer, string mobile, string country, string postcode, string province, string district1, string district2, string address1, string address2, string address3, string email, string wechat, string facebook, string productgroup, string brand, string modelno, string color, string serialno, string dealer, string orderno, string purchasedate, string new_country, string new_province, string new_district1, string promotion) {
            return base.Channel.CreateRegistration(owner, customer, mobile, country, postcode, province, district1, district2, address1, address2, address3, email, wechat, facebook, productgroup, brand, modelno, color, serialno, dealer, orderno, purchasedate, new_country, new_province, new_district1, promotion);
        }
        
        public System.Threading.Tasks.Task<string> CreateRegistrationAsync(string owner, string customer, string mobile, string country, string postcode, string province, string district1, string district2, string address1, string address2, string address3, string email, string wechat, string facebook, string productgroup, string brand, string modelno, string color, string serialno, string dealer, string orderno, string purchasedate, string new_country, string new_province, string new_district1, string promotion) {
            return base.Channel.CreateRegistrationAsync(owner, customer, mobile, country, postcode, province, district1, district2, address1, address2, address3, email, wechat, facebook, productgroup, brand, modelno, color, serialno, dealer, orderno, purchasedate, new_country, new_province, new_district1, promotion);
        }
        
        public ObteVel.ServiceReference.Country[] GetCountryList() {
            return base.Channel.GetCountryList();
        }
        
        public System.Threading.Tasks.Task<ObteVel.ServiceReference.Country[]> GetCountryListAsync() {
            return base.Channel.GetCountryListAsync();
        }
        
        public ObteVel.ServiceReference.Province[] GetProvinceList(string country) {
            return base.Channel.GetProvinceList(country);
        }
        
        public System.Threading.Tasks.Task<ObteVel.ServiceReference.Province[]> GetProvinceListAsync(string country) {
            return base.Channel.GetProvinceListAsync(country);
        }
        
        public ObteVel.ServiceReference.District[] GetDistrictList(string country, string province) {
            return base.Channel.GetDistrictList(country, province);
        }
        
        public System.Threading.Tasks.Task<ObteVel.ServiceReference.District[]> GetDistrictListAsync(string country, string province) {
            return base.Channel.GetDistrictListAsync(country, province);
        }
    }
}
