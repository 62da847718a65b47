<%@ WebService Language="C#" Class="SOLTENIX.GPLX.TraCuu.Service.WSDvcc3SGT" %>
