/*
 * Executes one request through the given REST client after signing it twice: first with AWS
 * Signature Version 4 for the us-west-2 region, then with a Login with Amazon access token
 * obtained from the given refresh token.
 */
using Amazon.SellingPartnerAPIAA;
using RestSharp;
using System;

namespace ヤフマルZ
{
    public class LoginWithAmazon
    {
        public IRestResponse LWA(RestClient restClient, IRestRequest restRequest, string refresh_token)
        {
            AWSSigV4Signer signerAWS = new AWSSigV4Signer
            (
                new AWSAuthenticationCredentials
                {
                    AccessKeyId = "YOUR_AWS_ACCESS_KEY_ID",   //AWS のアクセスキー
                    SecretKey = "YOUR_AWS_SECRET_KEY",   //AWS のシークレットキー
                    Region = "us-west-2"
                }
            );

            // Signing uses the host of the client's BaseUrl, so it must be set before this call.
            restRequest = signerAWS.Sign(restRequest, restClient.BaseUrl.Host);

            LWAAuthorizationSigner signerLWA = new LWAAuthorizationSigner
            (
                new LWAAuthorizationCredentials
                {
                    ClientId = "YOUR_LWA_CLIENT_ID",  // LWAのアプリケーションのクライアントID
                    ClientSecret = "YOUR_LWA_CLIENT_SECRET",  // LWAのアプリケーションのクライアントシークレット
                    Endpoint = new Uri("https://api.amazon.com/auth/o2/token"),
                    RefreshToken = refresh_token  //LWAの認証フェーズで得られたリフレッシュトークン
                }
            );

            restRequest = signerLWA.Sign(restRequest);

            // Execution is synchronous, and the raw response is returned without checking its
            // status.
            return restClient.Execute(restRequest);
        }
    }
}
