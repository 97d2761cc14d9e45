<%@ Application Inherits="DaldeVan.WebApiApplication" %>
