<%@ Page Language="C#" %><%-- For the tests alone (host/serve test serves it in a copy of ObteVel): the session's captcha code. --%><%= Session["CaptchaImageText"] %>
