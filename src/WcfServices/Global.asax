<%@ Application Inherits="WcfServices.Global" Language="C#" %>
