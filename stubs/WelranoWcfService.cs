// Stand-in for the remote Welrano WCF service (IWelranoWcfService), which can't be had here.
// It answers only the operations that the pages call, from the records in data.xml beside it,
// and keeps the evaluations and payments that the pages write while it runs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Xml.Linq;
using ObteVel.ServiceReference;

[ServiceContract]
public interface IWelranoWcfService
{
    [OperationContract] Campaign[] GetCampaignList(string CampaignTypeValue);
    [OperationContract] CampaignGroup[] GetGroupList(string CampaignGuid);
    [OperationContract] string GetTermsAndConditions(string CampaignGuid);
    [OperationContract] Song[] GetSongList(string CampaignGuid, string GroupGuid);
    [OperationContract] CampaignLead[] GetCampaignLeadList(string id, string type);
    [OperationContract] void PayCampaignLead(string guid);
    [OperationContract] CaseInfo[] CheckCaseInfo(string caseid);
    [OperationContract] string CreateEvaluation(string caseguid, string evadate, string isontime, string isworkingcard, string isworkingclothes, string iscarefurniture, string isenoughcheck, string issaymain, string issaycont, string isleavecontact, string serviceattitude, string customeropinion);
}

[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
public class WelranoWcfService : IWelranoWcfService
{
    readonly XElement data = XElement.Load(AppDomain.CurrentDomain.BaseDirectory + "data.xml");
    readonly Dictionary<string, string[]> evaluations = new Dictionary<string, string[]>();

    static void Main(string[] args)
    {
        string address = args.Length > 0 ? args[0] : "http://localhost:8733/WelranoWcfService";
        var host = new ServiceHost(new WelranoWcfService(), new Uri(address));
        host.AddServiceEndpoint(typeof(IWelranoWcfService), new BasicHttpBinding(), "");
        host.Open();
        Console.WriteLine("Service stand-in listening at " + address);
        System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
    }

    IEnumerable<XElement> Campaigns(string guid)
    {
        return data.Descendants("campaign").Where(c => (string)c.Attribute("guid") == guid);
    }

    public Campaign[] GetCampaignList(string CampaignTypeValue)
    {
        return data.Elements("campaignType").Where(t => (string)t.Attribute("value") == CampaignTypeValue).Elements("campaign")
            .Select(c => new Campaign { Label = (string)c.Attribute("name"), Value = (string)c.Attribute("guid") }).ToArray();
    }

    public CampaignGroup[] GetGroupList(string CampaignGuid)
    {
        return Campaigns(CampaignGuid).Elements("group")
            .Select(g => new CampaignGroup { Label = (string)g.Attribute("name"), Value = (string)g.Attribute("guid") }).ToArray();
    }

    public string GetTermsAndConditions(string CampaignGuid)
    {
        return Campaigns(CampaignGuid).Select(c => (string)c.Element("terms")).FirstOrDefault() ?? "";
    }

    public Song[] GetSongList(string CampaignGuid, string GroupGuid)
    {
        return Campaigns(CampaignGuid).Elements("group").Where(g => (string)g.Attribute("guid") == GroupGuid).Elements("song")
            .Select(s => new Song { Label = (string)s.Attribute("name"), Value = (string)s.Attribute("guid") }).ToArray();
    }

    public CampaignLead[] GetCampaignLeadList(string id, string type)
    {
        XElement lead = data.Elements("lead").FirstOrDefault(l => (string)l.Attribute(type) == id);
        if (lead == null)
            return new[] { new CampaignLead { Campaign = "The campaign lead does not exist.", Lead = "" } };
        if ((bool)lead.Attribute("paid"))
            return new[] { new CampaignLead { Campaign = "The campaign lead has been paid.", Lead = "" } };
        return new[] { new CampaignLead { Campaign = (string)lead.Attribute("campaign"), Lead = (string)lead.Attribute("name"),
            Amount = (string)lead.Attribute("amount"), Guid = (string)lead.Attribute("guid") } };
    }

    public void PayCampaignLead(string guid)
    {
        foreach (XElement lead in data.Elements("lead").Where(l => (string)l.Attribute("guid") == guid))
            lead.SetAttributeValue("paid", true);
    }

    public CaseInfo[] CheckCaseInfo(string caseid)
    {
        XElement found = data.Elements("case").FirstOrDefault(c => (string)c.Attribute("id") == caseid);
        return new[] { found == null ? new CaseInfo { Status = "not_found" } : new CaseInfo { Status = "success", Guid = (string)found.Attribute("guid") } };
    }

    public string CreateEvaluation(string caseguid, string evadate, string isontime, string isworkingcard, string isworkingclothes, string iscarefurniture, string isenoughcheck, string issaymain, string issaycont, string isleavecontact, string serviceattitude, string customeropinion)
    {
        if (evaluations.ContainsKey(caseguid))
            return "evaluation_found";
        evaluations[caseguid] = new[] { evadate, isontime, isworkingcard, isworkingclothes, iscarefurniture, isenoughcheck, issaymain, issaycont, isleavecontact, serviceattitude, customeropinion };
        Console.WriteLine("Evaluation kept for case " + caseguid + ": " + string.Join(", ", evaluations[caseguid]));
        return "success";
    }
}
